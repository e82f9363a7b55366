-- The tables, views and functions that the data layer's SQL names, in their plainest form.
-- Guids are stored as CHAR(36).

CREATE TABLE Market (
    ID CHAR(36) NOT NULL PRIMARY KEY,
    Name NVARCHAR(255) NOT NULL
);

CREATE TABLE Target (
    ID CHAR(36) NOT NULL PRIMARY KEY,
    Name NVARCHAR(255) NOT NULL
);

CREATE TABLE ProductCategory (
    ID CHAR(36) NOT NULL PRIMARY KEY,
    Name NVARCHAR(255) NOT NULL
);

CREATE TABLE ContractSection (
    ID CHAR(36) NOT NULL PRIMARY KEY,
    Code NVARCHAR(50) NOT NULL,
    CType SMALLINT NOT NULL,
    BookPolicy SMALLINT NOT NULL DEFAULT 0,
    Value DECIMAL(18, 4) NOT NULL DEFAULT 0,
    Discount DECIMAL(18, 4) NOT NULL DEFAULT 0,
    PriorityDiscount DECIMAL(18, 4) NOT NULL DEFAULT 0,
    BonusDiscount DECIMAL(18, 4) NOT NULL DEFAULT 0,
    ContractID CHAR(36) NOT NULL,
    ContractCode NVARCHAR(50) NOT NULL,
    ContractTypeCode NVARCHAR(50) NOT NULL,
    CustomerCode NVARCHAR(50) NOT NULL,
    CustomerName NVARCHAR(255) NOT NULL,
    CustomerPrintedName NVARCHAR(255) NOT NULL,
    CustomerGroupCode NVARCHAR(50) NOT NULL
);

CREATE TABLE Tape (
    ID CHAR(36) NOT NULL PRIMARY KEY,
    Code NVARCHAR(50) NOT NULL,
    Name NVARCHAR(255) NOT NULL,
    Duration SMALLINT NOT NULL,
    Campaign NVARCHAR(255) NULL,
    ProductName NVARCHAR(255) NOT NULL,
    ProductCategoryID CHAR(36) NOT NULL,
    AdvertisingType NVARCHAR(255) NOT NULL
);

CREATE TABLE GRP (
    ID CHAR(36) NOT NULL PRIMARY KEY,
    TapeID CHAR(36) NOT NULL,
    ContractSectionID CHAR(36) NOT NULL,
    MarketID CHAR(36) NULL,
    TargetID CHAR(36) NULL,
    FromDate DATETIME NOT NULL,
    ToDate DATETIME NOT NULL,
    RequestGRP DECIMAL(18, 4) NOT NULL,
    MaxGRP DECIMAL(18, 4) NOT NULL,
    GPRP DECIMAL(18, 4) NULL,
    PurchaseGRP DECIMAL(18, 4) NULL
);

CREATE TABLE BookScheduler (
    ID CHAR(36) NOT NULL PRIMARY KEY,
    Code NVARCHAR(50) NOT NULL,
    TapeID CHAR(36) NOT NULL,
    ContractSectionID CHAR(36) NOT NULL,
    GRPID CHAR(36) NULL,
    ValidFrom DATETIME NOT NULL,
    ValidToDate DATETIME NOT NULL,
    -- The booking's own discounts; where NULL, the contract section's apply (GetDiscount).
    Discount DECIMAL(18, 4) NULL,
    PriorityDiscount DECIMAL(18, 4) NULL
);

CREATE TABLE SubBlock (
    ID CHAR(36) NOT NULL PRIMARY KEY,
    Name NVARCHAR(255) NOT NULL,
    [Order] SMALLINT NOT NULL DEFAULT 0,
    StartDate DATETIME NOT NULL,
    EndDate DATETIME NOT NULL,
    BroadcastTime NVARCHAR(50) NULL,
    BlockID CHAR(36) NULL,
    BlockName NVARCHAR(255) NULL
);

CREATE TABLE Slot (
    ID CHAR(36) NOT NULL PRIMARY KEY,
    SubBlockID CHAR(36) NOT NULL,
    WeekDay SMALLINT NOT NULL,
    Price DECIMAL(18, 4) NOT NULL DEFAULT 0,
    PriorityPrice DECIMAL(18, 4) NOT NULL DEFAULT 0
);

CREATE TABLE Program (
    BlockID CHAR(36) NOT NULL,
    Name NVARCHAR(255) NOT NULL,
    Mo BIT NOT NULL DEFAULT 0,
    Tu BIT NOT NULL DEFAULT 0,
    We BIT NOT NULL DEFAULT 0,
    Th BIT NOT NULL DEFAULT 0,
    Fr BIT NOT NULL DEFAULT 0,
    Sa BIT NOT NULL DEFAULT 0,
    Su BIT NOT NULL DEFAULT 0,
    StartTime DATETIME NOT NULL,
    EndTime DATETIME NOT NULL
);

CREATE TABLE Spot (
    ID CHAR(36) NOT NULL PRIMARY KEY,
    BookScheudlerID CHAR(36) NOT NULL,
    SlotID CHAR(36) NOT NULL,
    BookDate DATETIME NOT NULL,
    Position CHAR(1) NOT NULL,
    Ord SMALLINT NOT NULL,
    Note NVARCHAR(255) NOT NULL,
    Amount DECIMAL(18, 4) NOT NULL,
    PriorityAmount DECIMAL(18, 4) NOT NULL,
    IsBroadcast BIT NOT NULL,
    Status SMALLINT NOT NULL,
    ScheduleTime DATETIME NOT NULL,
    BroadcastTime DATETIME NOT NULL,
    Policty SMALLINT NOT NULL,
    Priority SMALLINT NOT NULL,
    Pending BIT NOT NULL,
    GPRP DECIMAL(18, 4) NOT NULL,
    CUTSplitID CHAR(36) NULL,
    Color NVARCHAR(50) NULL
);

-- A booked spot with its slot and booking. Amount is the gross; a priority spot is one whose
-- Position is not 'A'; a spot with a policy (Policty not 0) is given free.
CREATE VIEW vwBooking AS
SELECT sp.ID AS SP_ID, sp.BookDate AS SP_BookDate, sp.Position AS SP_Position, sp.Note AS SP_Note,
    sp.Status AS SP_Status, sp.Policty AS SP_Policty,
    sp.Amount AS SP_Amount, sp.Amount AS SP_GrossAmount,
    sp.PriorityAmount AS SP_PriorityAmount, sp.PriorityAmount AS SP_GrossPriorityAmount,
    CASE WHEN sp.Position <> 'A' THEN 1 ELSE 0 END AS SP_IsPriority,
    CASE WHEN sp.Policty <> 0 THEN 1 ELSE 0 END AS SpotFree,
    s.SubBlockID AS S_SubBlockID, s.WeekDay AS S_WeekDay,
    bs.ID AS BS_ID, bs.Code AS BS_Code, bs.TapeID AS BS_TapeID, bs.ContractSectionID AS BS_ContractSectionID,
    bs.Discount AS P_Discount, bs.PriorityDiscount AS P_PriorityDiscount
FROM Spot sp
    INNER JOIN BookScheduler bs ON sp.BookScheudlerID = bs.ID
    INNER JOIN Slot s ON sp.SlotID = s.ID;

CREATE VIEW vwContract AS
SELECT ID AS CS_ID, Code AS CS_Code, BookPolicy AS CS_BookPolicy, Value AS CS_Value,
    Discount AS CS_Discount, PriorityDiscount AS CS_PriorityDiscount, BonusDiscount AS CS_BonusDiscount,
    ContractID AS C_ID, ContractCode AS C_Code, ContractTypeCode AS CT_Code,
    CustomerCode AS Cus_Code, CustomerName AS Cus_Name, CustomerPrintedName AS Cus_PrintedName,
    CustomerGroupCode AS CG_Code
FROM ContractSection;

CREATE VIEW vwTape AS
SELECT ID AS T_ID, Code AS T_Code, Name AS T_Name, Duration AS T_Duration,
    ProductName AS P_Name, ProductCategoryID AS P_ProductCategoryID, AdvertisingType AS AT_Name
FROM Tape;

CREATE VIEW vwBlock AS
SELECT ID AS SB_ID, Name AS SB_Name, BlockID AS B_ID, BlockName AS BN_Name,
    BroadcastTime AS BN_BroadcastTime, StartDate AS BN_StartDate, EndDate AS BN_EndDate
FROM SubBlock;

-- The discount that applies: the booking's own where it has one, else the contract section's.
CREATE FUNCTION GetDiscount(sectionDiscount DECIMAL(18, 4), bookingDiscount DECIMAL(18, 4))
RETURNS DECIMAL(18, 4) DETERMINISTIC
RETURN COALESCE(bookingDiscount, sectionDiscount);

-- An amount as money shown to the user for the contract: rounded to whole units when
-- roundIt is 1, else as it is.
CREATE FUNCTION ToMoney(userID CHAR(36), contractID CHAR(36), amount DECIMAL(38, 8), roundIt INT)
RETURNS DECIMAL(38, 8) DETERMINISTIC
RETURN CASE WHEN roundIt = 1 THEN ROUND(amount, 0) ELSE amount END;

-- The Vietnamese weekday number (Thứ): 2 for Monday to 7 for Saturday, 1 for Sunday.
CREATE FUNCTION myWeekDay(d DATETIME) RETURNS INT DETERMINISTIC
RETURN DAYOFWEEK(d);

-- The quarter of the year, 1 to 4.
CREATE FUNCTION myQuater(d DATETIME) RETURNS INT DETERMINISTIC
RETURN QUARTER(d);

-- The price of the stored spot: the price of its slot.
CREATE FUNCTION calPriceSpot(spotID CHAR(36)) RETURNS DECIMAL(18, 4) READS SQL DATA
RETURN (SELECT sl.Price FROM Spot sp INNER JOIN Slot sl ON sl.ID = sp.SlotID WHERE sp.ID = spotID);

-- The priority price of the stored spot: its slot's priority price when its Position is not
-- 'A', else 0.
CREATE FUNCTION calPriorityPriceSpot(spotID CHAR(36)) RETURNS DECIMAL(18, 4) READS SQL DATA
RETURN (SELECT CASE WHEN sp.Position <> 'A' THEN sl.PriorityPrice ELSE 0 END
        FROM Spot sp INNER JOIN Slot sl ON sl.ID = sp.SlotID WHERE sp.ID = spotID);

-- The voucher list (bảng kê chứng từ) that the voucher form stores; an empty date is NULL.
CREATE TABLE BangKeCTu (
    ID CHAR(36) NOT NULL PRIMARY KEY,
    SoChungTuGhiSo NVARCHAR(255) NULL,
    MaDoiTuong NVARCHAR(255) NULL,
    TenDoiTuong NVARCHAR(255) NULL,
    DienGiai NVARCHAR(1000) NULL,
    TKNo NVARCHAR(255) NULL,
    TKCo NVARCHAR(255) NULL,
    Tien DECIMAL(18, 2) NOT NULL,
    TienNTe DECIMAL(18, 2) NOT NULL,
    MaDoiTuongBuTru NVARCHAR(255) NULL,
    TenDoiTuongBuTru NVARCHAR(255) NULL,
    MaHopDong NVARCHAR(255) NULL,
    TenHopDong NVARCHAR(255) NULL,
    ThueSuat DECIMAL(5, 2) NOT NULL,
    MaCTu NVARCHAR(255) NULL,
    NgayCTu DATETIME NULL,
    SoCTu NVARCHAR(255) NULL,
    SoSeriVAT NVARCHAR(255) NULL,
    NgayCTuVAT DATETIME NULL,
    MaThue NVARCHAR(255) NULL,
    MaSoThue NVARCHAR(255) NULL,
    NgayKy DATETIME NULL,
    NgayKtHD DATETIME NULL,
    SoCtuVAT NVARCHAR(255) NULL
);
