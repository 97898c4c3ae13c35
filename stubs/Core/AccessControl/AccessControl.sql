-- Stand-in for the missing framework's access control: its tables in the Core owner. An access item is
-- unique by group and name; the group table holds its null record (key 1).
CREATE TABLE Core.ACCESSGROUP (
    ACCESSGROUPKEY INTEGER,
    PRIMARY KEY (ACCESSGROUPKEY)
);
INSERT INTO Core.ACCESSGROUP (ACCESSGROUPKEY) VALUES (1);

CREATE TABLE Core.ACCESSITEM (
    ACCESSITEMKEY INTEGER,
    ACCESSGROUPKEY INTEGER,
    ACCESSNAME VARCHAR(100),
    GROUPPERM VARCHAR(1),
    LOWVERSION VARCHAR(20),
    PRIMARY KEY (ACCESSITEMKEY),
    UNIQUE (ACCESSGROUPKEY, ACCESSNAME)
);
