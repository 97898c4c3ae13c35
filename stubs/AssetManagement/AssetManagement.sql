-- Stand-in for the missing AssetManagement product: the tables its stand-in components use, each table that
-- other tables point at with its null record (key 1).
CREATE TABLE AssetManagement.COMP (
    COMPKEY INTEGER,
    PRIMARY KEY (COMPKEY)
);
INSERT INTO AssetManagement.COMP (COMPKEY) VALUES (1);

CREATE TABLE AssetManagement.COMPTYPE (
    COMPTYPE INTEGER,
    PRIMARY KEY (COMPTYPE)
);
INSERT INTO AssetManagement.COMPTYPE (COMPTYPE) VALUES (1);

CREATE TABLE AssetManagement.ASSOCPART (
    ASSOCPARTKEY INTEGER,
    COMPKEY INTEGER,
    PRTKEY INTEGER,
    PRIMARY KEY (ASSOCPARTKEY)
);
