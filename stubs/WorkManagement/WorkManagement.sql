-- Stand-in for the missing WorkManagement product: the tables its stand-in components use, each with its
-- null record (key 1).
CREATE TABLE WorkManagement.HISTORY (
    HISTKEY INTEGER,
    PRIMARY KEY (HISTKEY)
);
INSERT INTO WorkManagement.HISTORY (HISTKEY) VALUES (1);

CREATE TABLE WorkManagement.GRPPROJ (
    GRPPROJKEY INTEGER,
    PRIMARY KEY (GRPPROJKEY)
);
INSERT INTO WorkManagement.GRPPROJ (GRPPROJKEY) VALUES (1);

CREATE TABLE WorkManagement.ACTDEFN (
    ACTKEY INTEGER,
    PRIMARY KEY (ACTKEY)
);
INSERT INTO WorkManagement.ACTDEFN (ACTKEY) VALUES (1);
