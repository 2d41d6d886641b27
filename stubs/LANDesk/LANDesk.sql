-- Stands in for the LANDesk inventory database: only the tables and columns that the help-desk
-- program's LANDesk search reads (T-SQL; tables are created only when missing).
-- Computer holds each device's DeviceName, FullName and LoginName; the search by service tag
-- (BIOS) or by address (TCP) finds the Computer rows through Computer_Idn.

IF OBJECT_ID(N'dbo.Computer', N'U') IS NULL
CREATE TABLE dbo.Computer (
    Computer_Idn INT NOT NULL PRIMARY KEY,
    DeviceName NVARCHAR(255),
    FullName NVARCHAR(255),
    LoginName NVARCHAR(255)
)
GO

IF OBJECT_ID(N'dbo.TCP', N'U') IS NULL
CREATE TABLE dbo.TCP (
    Computer_Idn INT NOT NULL,
    Address NVARCHAR(50)
)
GO

IF OBJECT_ID(N'dbo.Operating_System', N'U') IS NULL
CREATE TABLE dbo.Operating_System (
    Computer_Idn INT NOT NULL,
    LastStartUpTime DATETIME
)
GO

IF OBJECT_ID(N'dbo.BIOS', N'U') IS NULL
CREATE TABLE dbo.BIOS (
    Computer_Idn INT NOT NULL,
    ServiceTag NVARCHAR(50)
)
GO

-- ChassisType is text such as "Portable", "Notebook", "Desktop" or "Rack Mount Chassis".
IF OBJECT_ID(N'dbo.CompSystem', N'U') IS NULL
CREATE TABLE dbo.CompSystem (
    Computer_Idn INT NOT NULL,
    Model NVARCHAR(255),
    ChassisType NVARCHAR(100)
)
GO
