CREATE TABLE Operator (
    ID_Operator INTEGER PRIMARY KEY AUTOINCREMENT,
    Login TEXT,
    Password TEXT
);

CREATE TABLE Sender (
    ID_Sender INTEGER PRIMARY KEY AUTOINCREMENT,
    Surname TEXT,
    Name TEXT,
    MiddleName TEXT,
    PhoneNumber TEXT,
    City TEXT
);

CREATE TABLE Addressee (
    ID_Addressee INTEGER PRIMARY KEY AUTOINCREMENT,
    Surname TEXT,
    Name TEXT,
    MiddleName TEXT,
    PhoneNumber TEXT,
    City TEXT
);
