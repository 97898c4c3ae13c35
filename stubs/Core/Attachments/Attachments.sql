-- Stand-in for the missing framework's attachments: their table in the Core owner, with its null record
-- (key 1).
CREATE TABLE Core.ATTCHMT (
    ATTCHMTKEY INTEGER,
    PRIMARY KEY (ATTCHMTKEY)
);
INSERT INTO Core.ATTCHMT (ATTCHMTKEY) VALUES (1);
