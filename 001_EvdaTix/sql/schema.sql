-- Schema of the SQL Server database the program works in (SQL Server mode, SQLDataBase).
-- One table creation statement each, separated by GO lines; SQLDataBase.checkIfAddTables creates each table the
-- database lacks (and alterTestsTable adds the Tests columns it lacks). Column names are the ones the
-- entity readers and DataBase.cs read and write.

CREATE TABLE DBVersion (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Version nvarchar(20) NOT NULL,
    UpdateDate datetime NULL
)
GO
CREATE TABLE Patients (
    Pid int IDENTITY(1,1) PRIMARY KEY,
    IDNum nvarchar(50) NOT NULL DEFAULT '',
    MRN nvarchar(50) NULL,
    LastName nvarchar(100) NOT NULL DEFAULT '',
    FirstName nvarchar(100) NOT NULL DEFAULT '',
    BirthDate datetime NOT NULL DEFAULT '1800-01-01 00:00:00.000',
    Sex int NOT NULL DEFAULT 2,
    Weight float NULL,
    Height float NULL,
    Group_ID int NOT NULL DEFAULT 0,
    Phone1 nvarchar(50) NULL,
    Phone2 nvarchar(50) NULL,
    Fax nvarchar(50) NULL,
    Email nvarchar(100) NULL,
    Address nvarchar(255) NULL,
    Medications ntext NULL,
    Other ntext NULL,
    Indications ntext NULL
)
GO
CREATE TABLE Tests (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Pat_Num int NOT NULL,
    Bup_ID int NULL,
    File_Name nvarchar(260) NULL,
    Pic_Record_DT datetime NULL,
    File_Date datetime NULL,
    File_Size bigint NULL,
    File_Type int NULL,
    Pic_Status int NULL,
    Pic_Comment ntext NULL,
    Pic_Technician nvarchar(100) NULL,
    Location nvarchar(100) NULL,
    Pic_Doctor nvarchar(100) NULL,
    Ref_Doctor nvarchar(100) NULL,
    Rep_Doctor nvarchar(100) NULL,
    Ref_Part nvarchar(100) NULL,
    Part nvarchar(100) NULL,
    Rep_DT datetime NULL,
    Prt_DT datetime NULL,
    Exp_DT datetime NULL,
    Alt_DT datetime NULL,
    Urgent int NULL,
    Archive int NULL,
    Rep_Cnt int NULL,
    Rep_File nvarchar(260) NULL,
    Pic_Num1 nvarchar(100) NULL,
    End_Test_Time datetime NULL,
    Pic_Estimated_End_Test_Date datetime NULL,
    Pic_Ext1 nvarchar(100) NULL,
    Pic_Ext2 nvarchar(100) NULL,
    Pic_Height int NULL,
    Pic_Weight int NULL,
    Pic_Update float NULL,
    Pic_Ext5 ntext NULL,
    Pic_Ext6 ntext NULL,
    Pic_Ext8 nvarchar(100) NULL,
    Upload_Status int NULL,
    Upload_DT datetime NULL,
    Cus_ID int NULL,
    Modifying int NOT NULL DEFAULT 1
)
GO
CREATE TABLE Users (
    ID int IDENTITY(1,1) PRIMARY KEY,
    UserName nvarchar(50) NOT NULL,
    Password nvarchar(50) NULL,
    Type nvarchar(50) NULL,
    Name nvarchar(100) NULL,
    Date datetime NULL,
    Blind int NULL,
    SQLSettings nvarchar(4000) NULL,
    Kind nvarchar(50) NULL,
    Description nvarchar(255) NULL,
    Email nvarchar(100) NULL,
    ems_user int NOT NULL DEFAULT 1
)
GO
-- The master-data lists (groups, sites, departments, physicians, categories) are shown with their first
-- column as the name (TestProperties, AddEdit): Name comes first.
CREATE TABLE Groups (
    Name nvarchar(100) NOT NULL,
    ID int IDENTITY(1,1) PRIMARY KEY
)
GO
CREATE TABLE Sites (
    Name nvarchar(100) NOT NULL,
    Nick nvarchar(100) NULL,
    Other nvarchar(255) NULL,
    ID int IDENTITY(1,1) PRIMARY KEY
)
GO
CREATE TABLE RefDepartments (
    Name nvarchar(100) NOT NULL,
    Nick nvarchar(100) NULL,
    Other nvarchar(255) NULL,
    ID int IDENTITY(1,1) PRIMARY KEY
)
GO
CREATE TABLE RefPhysicians (
    Name nvarchar(100) NOT NULL,
    Nick nvarchar(100) NULL,
    Other nvarchar(255) NULL,
    ID int IDENTITY(1,1) PRIMARY KEY
)
GO
CREATE TABLE Categories (
    Name nvarchar(100) NOT NULL,
    Nick nvarchar(100) NULL,
    Other nvarchar(255) NULL,
    ID int IDENTITY(1,1) PRIMARY KEY
)
GO
CREATE TABLE Backups (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(100) NOT NULL,
    Path nvarchar(260) NULL,
    Date datetime NOT NULL,
    Remark nvarchar(255) NULL
)
GO
CREATE TABLE DBChanges (
    ID int IDENTITY(1,1) PRIMARY KEY,
    GUID nvarchar(50) NOT NULL,
    ChangeTime datetime NOT NULL
)
GO
CREATE TABLE Uploads (
    uploaderTransferID int IDENTITY(1,1) PRIMARY KEY,
    FileTransferID int NOT NULL,
    FileName nvarchar(260) NULL,
    UploaderStatus int NULL,
    uploadStatusDate datetime NULL,
    ChunkUploadSize int NULL,
    FileSize bigint NULL
)
GO
CREATE TABLE Diary (
    ID int IDENTITY(1,1) PRIMARY KEY,
    TID int NOT NULL,
    RowID int NOT NULL,
    Timestamp datetime NULL,
    Symptom nvarchar(255) NULL,
    Activity nvarchar(255) NULL,
    ID_Guid nvarchar(50) NULL,
    Enabled bit NULL
)
GO
CREATE TABLE Medication (
    ID int IDENTITY(1,1) PRIMARY KEY,
    TID int NOT NULL,
    FromDate datetime NULL,
    ToDate datetime NULL,
    Trade nvarchar(100) NULL,
    Agent nvarchar(100) NULL,
    Dosage nvarchar(100) NULL,
    Notes nvarchar(255) NULL
)
GO
CREATE TABLE MedicalHistory (
    ID int IDENTITY(1,1) PRIMARY KEY,
    TID int NOT NULL,
    FromDate datetime NULL,
    ToDate datetime NULL,
    Disease nvarchar(255) NULL,
    Notes nvarchar(255) NULL
)
GO
CREATE TABLE ArrhythmiaClass (
    ID int IDENTITY(1,1) PRIMARY KEY,
    TID int NOT NULL,
    Name nvarchar(100) NULL,
    Total int NULL
)
GO
CREATE TABLE BPObjects (
    BPObjectID int IDENTITY(1,1) PRIMARY KEY,
    Normal nvarchar(50) NULL,
    Acceptable nvarchar(50) NULL,
    High nvarchar(50) NULL,
    Age int NULL,
    Height int NULL,
    Sex bit NULL,
    Day bit NULL
)
GO
CREATE TABLE FieldSetup (
    ID int IDENTITY(1,1) PRIMARY KEY,
    ListName nvarchar(100) NOT NULL,
    UID int NOT NULL,
    title nvarchar(100) NOT NULL,
    Visible nvarchar(10) NULL,
    asstes int NULL
)
GO
CREATE TABLE Settings (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Param nvarchar(100) NOT NULL,
    Value nvarchar(4000) NULL,
    Param2 nvarchar(4000) NULL,
    Default_value int NULL,
    UID int NULL,
    ColorBack int NULL,
    ColorTraces int NULL,
    ColorGrid int NULL,
    ColorText int NULL,
    ColorRealTimeBG int NULL,
    ColorRealTimeTraces int NULL,
    Num_OfPage int NULL,
    PosPage int NULL,
    BackImage nvarchar(260) NULL,
    IDNum nvarchar(50) NULL,
    LastName nvarchar(100) NULL,
    FirstName nvarchar(100) NULL,
    Date datetime NULL
)
GO
CREATE TABLE Preferencies (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Param nvarchar(100) NOT NULL,
    Value nvarchar(4000) NULL,
    Param2 nvarchar(4000) NULL,
    Default_value int NULL,
    UID int NULL,
    ColorBack int NULL,
    ColorTraces int NULL,
    ColorGrid int NULL,
    ColorText int NULL,
    ColorRealTimeBG int NULL,
    ColorRealTimeTraces int NULL,
    Num_OfPage int NULL,
    PosPage int NULL,
    BackImage nvarchar(260) NULL,
    IDNum nvarchar(50) NULL,
    LastName nvarchar(100) NULL,
    FirstName nvarchar(100) NULL,
    Date datetime NULL
)
GO
CREATE TABLE Colors (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Param nvarchar(100) NOT NULL,
    Value nvarchar(4000) NULL,
    Param2 nvarchar(4000) NULL,
    Default_value int NULL,
    UID int NULL,
    ColorBack int NULL,
    ColorTraces int NULL,
    ColorGrid int NULL,
    ColorText int NULL,
    ColorRealTimeBG int NULL,
    ColorRealTimeTraces int NULL,
    Num_OfPage int NULL,
    PosPage int NULL,
    BackImage nvarchar(260) NULL,
    IDNum nvarchar(50) NULL,
    LastName nvarchar(100) NULL,
    FirstName nvarchar(100) NULL,
    Date datetime NULL
)
GO
CREATE TABLE CustomPrint (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(100) NOT NULL,
    Title nvarchar(100) NULL,
    TextValue nvarchar(4000) NULL,
    IntValue int NULL,
    BinValue varbinary(max) NULL
)
GO
CREATE TABLE BloodPressure (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(100) NOT NULL,
    Title nvarchar(100) NULL,
    TextValue nvarchar(4000) NULL,
    IntValue int NULL,
    BinValue varbinary(max) NULL
)
GO
CREATE TABLE Patient (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(100) NOT NULL,
    Title nvarchar(100) NULL,
    TextValue nvarchar(4000) NULL,
    IntValue int NULL,
    BinValue varbinary(max) NULL
)
GO
CREATE TABLE MedUserConfigView (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(100) NOT NULL,
    Title nvarchar(100) NULL,
    TextValue nvarchar(4000) NULL,
    IntValue int NULL,
    BinValue varbinary(max) NULL
)
GO
CREATE TABLE Data_DB (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(100) NOT NULL,
    DataDir nvarchar(260) NULL,
    Alert int NULL,
    SelectionAlert int NULL
)
GO
CREATE TABLE HL7_Outgoing (
    ID int IDENTITY(1,1) PRIMARY KEY,
    MessageControlID nvarchar(50) NOT NULL,
    MessageType nvarchar(20) NULL,
    PatientID nvarchar(50) NULL,
    CreateTime datetime NULL,
    Sent int NOT NULL DEFAULT 0
)
GO
CREATE TABLE hl7_patient (
    hL7_ID int IDENTITY(1,1) PRIMARY KEY,
    MessageControlID nvarchar(50) NOT NULL,
    HLKPF nvarchar(100) NULL,
    MRN1_MRN nvarchar(50) NULL,
    PatientName_Given nvarchar(100) NULL,
    PatientName_Family nvarchar(100) NULL,
    Sex nvarchar(10) NULL,
    BirthDate datetime NULL,
    PatTelecom1 nvarchar(50) NULL,
    PatTelecom2 nvarchar(50) NULL,
    PatAddress nvarchar(255) NULL,
    VitalSigns_Weight nvarchar(20) NULL,
    VitalSigns_Weight_Unit nvarchar(10) NULL,
    VitalSigns_Height nvarchar(20) NULL,
    VitalSigns_Height_Unit nvarchar(10) NULL
)
GO
-- the records table under the name PatientView's change listener (SqlDependencyEx) watches
CREATE VIEW egzFiles AS SELECT * FROM Tests
GO
