-- The delivery note database, the program's user (as in App.config) and a few sample rows.
-- Load it as root: mysql < src/schema.sql
CREATE DATABASE IF NOT EXISTS garrovo;
CREATE USER IF NOT EXISTS 'garrovo'@'localhost' IDENTIFIED BY 'garrovo';
GRANT ALL ON garrovo.* TO 'garrovo'@'localhost';
USE garrovo;

CREATE TABLE IF NOT EXISTS customers (
    CustomerCode VARCHAR(20) PRIMARY KEY,
    CustomerName VARCHAR(100) NOT NULL,
    CustomerDeliveryAddress VARCHAR(500) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS items (
    ItemCode VARCHAR(20) PRIMARY KEY,
    ItemName VARCHAR(100) NOT NULL,
    ItemDescription VARCHAR(500) NOT NULL DEFAULT '',
    ItemGatePassNo VARCHAR(50) NOT NULL DEFAULT '',
    ItemGatePassDate DATE NOT NULL,
    ItemStatus VARCHAR(20) NOT NULL,
    ItemCustomerCode VARCHAR(20) NOT NULL,
    FOREIGN KEY (ItemCustomerCode) REFERENCES customers (CustomerCode)
);

CREATE TABLE IF NOT EXISTS delivery_chalans (
    ChalanCode VARCHAR(20) PRIMARY KEY,
    ChalanCustomerCode VARCHAR(20) NOT NULL,
    ChalanDate DATE NOT NULL,
    FOREIGN KEY (ChalanCustomerCode) REFERENCES customers (CustomerCode)
);

CREATE TABLE IF NOT EXISTS delivery_chalan_items (
    RowNo INT AUTO_INCREMENT PRIMARY KEY,
    ChalanCode VARCHAR(20) NOT NULL,
    ChalanItemCode VARCHAR(20) NOT NULL,
    Remark VARCHAR(20) NOT NULL,
    FOREIGN KEY (ChalanCode) REFERENCES delivery_chalans (ChalanCode),
    FOREIGN KEY (ChalanItemCode) REFERENCES items (ItemCode)
);

INSERT IGNORE INTO customers VALUES
    ('C001', 'Eastern Motors', '12 Station Road\r\nChittagong'),
    ('C002', 'Delta Pumps', '4 Mill Lane\r\nKhulna');

INSERT IGNORE INTO items VALUES
    ('E7', 'Starter motor', 'Rewound armature', 'GP-101', '2026-11-02', 'completed', 'C001'),
    ('E8', 'Alternator', 'New bearings', 'GP-102', '2026-11-05', 'completed', 'C001'),
    ('E9', 'Fuel pump', 'Awaiting parts', 'GP-103', '2026-11-09', 'pending', 'C001'),
    ('P1', 'Water pump', 'Impeller replaced', 'GP-201', '2026-11-03', 'completed', 'C002'),
    ('P2', 'Pump motor', 'Rewound stator', 'GP-202', '2026-11-10', 'completed', 'C002');

INSERT IGNORE INTO delivery_chalans VALUES ('DC0001', 'C001', '2026-11-20');

INSERT IGNORE INTO delivery_chalan_items (RowNo, ChalanCode, ChalanItemCode, Remark) VALUES (1, 'DC0001', 'E7', 'Repair');
