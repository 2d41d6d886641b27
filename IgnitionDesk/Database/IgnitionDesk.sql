-- Database of the help-desk program (T-SQL for SQL Server).
-- Each table is created only when it is missing, and each configuration row is added only when
-- it is missing, so the script can run again on an existing database.

IF OBJECT_ID(N'dbo.Users', N'U') IS NULL
CREATE TABLE dbo.Users (
    UserID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Username NVARCHAR(256) NOT NULL,
    DisplayName NVARCHAR(256) NOT NULL,
    Email NVARCHAR(256),
    WorkPhone NVARCHAR(50),
    CellPhone NVARCHAR(50),
    IsAdmin BIT NOT NULL DEFAULT 0
)
GO

IF OBJECT_ID(N'dbo.Customers', N'U') IS NULL
CREATE TABLE dbo.Customers (
    CustomerID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    LastName NVARCHAR(100),
    FirstName NVARCHAR(100),
    MiddleInitial NVARCHAR(10),
    FullName NVARCHAR(256),
    DomainUsername NVARCHAR(256),
    Phone NVARCHAR(50),
    Fax NVARCHAR(50),
    Email NVARCHAR(256),
    Title NVARCHAR(100),
    Address NVARCHAR(256),
    City NVARCHAR(100),
    State NVARCHAR(50),
    ZIPCode INT,
    Country NVARCHAR(100),
    DivisionID INT,
    SectionID INT,
    Building INT
)
GO

IF OBJECT_ID(N'dbo.Tickets', N'U') IS NULL
CREATE TABLE dbo.Tickets (
    TicketID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CustomerID INT NOT NULL,
    TicketIncident NTEXT,
    Category INT NOT NULL,
    Priority INT NOT NULL,
    Impact INT NOT NULL,
    Source INT NOT NULL,
    TargetDate DATETIME NOT NULL,
    TrackerDate DATETIME NOT NULL DEFAULT (GETDATE()),
    TrackerID INT NOT NULL,
    IsOpen BIT NOT NULL DEFAULT 1,
    Rating INT NOT NULL DEFAULT 0
)
GO

IF OBJECT_ID(N'dbo.Categories', N'U') IS NULL
CREATE TABLE dbo.Categories (
    CategoryID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CategoryName NVARCHAR(256) NOT NULL,
    ParentID INT,
    Selectable BIT NOT NULL DEFAULT 1,
    CategoryTemplate NTEXT
)
GO

-- TargetDate and TargetTime are the days and hours from now to a new ticket's target.
IF OBJECT_ID(N'dbo.Priorities', N'U') IS NULL
CREATE TABLE dbo.Priorities (
    PriorityID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PriorityName NVARCHAR(100) NOT NULL,
    TargetDate INT,
    TargetTime INT
)
GO

IF OBJECT_ID(N'dbo.Impacts', N'U') IS NULL
CREATE TABLE dbo.Impacts (
    ImpactID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ImpactName NVARCHAR(100) NOT NULL
)
GO

IF OBJECT_ID(N'dbo.Sources', N'U') IS NULL
CREATE TABLE dbo.Sources (
    SourceID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SourceName NVARCHAR(100) NOT NULL
)
GO

IF OBJECT_ID(N'dbo.Divisions', N'U') IS NULL
CREATE TABLE dbo.Divisions (
    DivisionID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DivisionName NVARCHAR(256) NOT NULL
)
GO

IF OBJECT_ID(N'dbo.Sections', N'U') IS NULL
CREATE TABLE dbo.Sections (
    SectionID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SectionName NVARCHAR(256) NOT NULL,
    DivisionID INT NOT NULL
)
GO

IF OBJECT_ID(N'dbo.Buildings', N'U') IS NULL
CREATE TABLE dbo.Buildings (
    BuildingID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BuildingName NVARCHAR(256) NOT NULL
)
GO

IF OBJECT_ID(N'dbo.Groups', N'U') IS NULL
CREATE TABLE dbo.Groups (
    GroupID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    GroupName NVARCHAR(256) NOT NULL
)
GO

IF OBJECT_ID(N'dbo.GroupMemberships', N'U') IS NULL
CREATE TABLE dbo.GroupMemberships (
    GroupMembershipID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    GroupID INT NOT NULL,
    UserID INT NOT NULL
)
GO

-- ResolvedTime is the time spent, in minutes.
IF OBJECT_ID(N'dbo.Assignments', N'U') IS NULL
CREATE TABLE dbo.Assignments (
    AssignmentID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TicketID INT NOT NULL,
    UserID INT NOT NULL,
    GroupID INT NOT NULL,
    CreatedBy INT NOT NULL,
    CreatedDate DATETIME NOT NULL,
    AcknowledgeDate DATETIME,
    ResolvedDate DATETIME,
    ResolvedTime INT,
    ResolvedJournalID INT,
    Notes NTEXT
)
GO

IF OBJECT_ID(N'dbo.Journals', N'U') IS NULL
CREATE TABLE dbo.Journals (
    JournalID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TicketID INT NOT NULL,
    Title NVARCHAR(256) NOT NULL,
    ExternalNotes NTEXT,
    CreatedBy INT NOT NULL,
    CreatedDate DATETIME NOT NULL
)
GO

IF OBJECT_ID(N'dbo.TicketLogs', N'U') IS NULL
CREATE TABLE dbo.TicketLogs (
    LogID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TicketID INT NOT NULL,
    UserID INT NOT NULL,
    Description NVARCHAR(1000) NOT NULL,
    LogDate DATETIME NOT NULL DEFAULT (GETDATE())
)
GO

-- RTID grows with every row, so a ticket added again sorts as the newest.
IF OBJECT_ID(N'dbo.RecentTickets', N'U') IS NULL
CREATE TABLE dbo.RecentTickets (
    RTID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TicketID INT NOT NULL,
    UserID INT NOT NULL,
    IsPinned BIT NOT NULL DEFAULT 0
)
GO

-- QuerySearch is the SQL of a saved ticket list; ###_CURRENT_USERID_###, ###_CURRENT_USERNAME_###
-- and ###_CURRENT_DATETIME_### are replaced before it runs.
IF OBJECT_ID(N'dbo.Queries', N'U') IS NULL
CREATE TABLE dbo.Queries (
    QueryID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    QueryTitle NVARCHAR(256) NOT NULL,
    QuerySearch NTEXT NOT NULL
)
GO

IF OBJECT_ID(N'dbo.QueryMemberships', N'U') IS NULL
CREATE TABLE dbo.QueryMemberships (
    QueryMembershipID INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    QueryID INT NOT NULL,
    UserID INT NOT NULL
)
GO

IF OBJECT_ID(N'dbo.Configurations', N'U') IS NULL
CREATE TABLE dbo.Configurations (
    ConfigName NVARCHAR(100) NOT NULL PRIMARY KEY,
    ConfigValue NVARCHAR(MAX)
)
GO

IF NOT EXISTS (SELECT * FROM dbo.Configurations WHERE ConfigName = N'SharePath')
    INSERT INTO dbo.Configurations (ConfigName, ConfigValue) VALUES (N'SharePath', NULL);
IF NOT EXISTS (SELECT * FROM dbo.Configurations WHERE ConfigName = N'LANDesk_Server')
    INSERT INTO dbo.Configurations (ConfigName, ConfigValue) VALUES (N'LANDesk_Server', NULL);
IF NOT EXISTS (SELECT * FROM dbo.Configurations WHERE ConfigName = N'LANDesk_Database')
    INSERT INTO dbo.Configurations (ConfigName, ConfigValue) VALUES (N'LANDesk_Database', NULL);
IF NOT EXISTS (SELECT * FROM dbo.Configurations WHERE ConfigName = N'LANDesk_Username')
    INSERT INTO dbo.Configurations (ConfigName, ConfigValue) VALUES (N'LANDesk_Username', NULL);
IF NOT EXISTS (SELECT * FROM dbo.Configurations WHERE ConfigName = N'LANDesk_Password')
    INSERT INTO dbo.Configurations (ConfigName, ConfigValue) VALUES (N'LANDesk_Password', NULL);
IF NOT EXISTS (SELECT * FROM dbo.Configurations WHERE ConfigName = N'LANDesk_Connection')
    INSERT INTO dbo.Configurations (ConfigName, ConfigValue) VALUES (N'LANDesk_Connection', NULL);
GO
