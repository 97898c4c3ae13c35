-- Stand-in for the missing CRM product: the table its stand-in component uses, with its null record (key 1).
CREATE TABLE CRM.CUSTPROB (
    SERVNO INTEGER,
    PRIMARY KEY (SERVNO)
);
INSERT INTO CRM.CUSTPROB (SERVNO) VALUES (1);
