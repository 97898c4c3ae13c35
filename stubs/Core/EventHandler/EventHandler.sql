-- Stand-in for the missing framework's event handlers: their table in the Core owner, with its null record
-- (key 1).
CREATE TABLE Core.EVENTHANDLER (
    HANDLERKEY INTEGER,
    PRIMARY KEY (HANDLERKEY)
);
INSERT INTO Core.EVENTHANDLER (HANDLERKEY) VALUES (1);
