CREATE TABLE IF NOT EXISTS Products (
    ProductID INTEGER PRIMARY KEY,
    ProductName TEXT NOT NULL,
    UnitsInStock INTEGER
);
INSERT OR IGNORE INTO Products (ProductID, ProductName, UnitsInStock) VALUES
    (1, 'Chai', 39),
    (2, 'Chang', 17),
    (3, 'Aniseed Syrup', 13);
