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

CREATE TABLE "Order" (
    ID_Order INTEGER PRIMARY KEY AUTOINCREMENT,
    OrderNumber INTEGER NOT NULL,
    ID_Driver INTEGER NOT NULL,
    ID_Sender INTEGER NOT NULL,
    SenderCuty TEXT,
    DepartureDate DATETIME NOT NULL,
    ID_Addressee INTEGER NOT NULL,
    AddresseeCity TEXT,
    DateOfAddressee DATETIME NOT NULL
);
