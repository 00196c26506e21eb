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
-- The GDT values SetupForm keeps in the database (section "gdt").
CREATE TABLE gdt (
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
-- ManageTests (J47) reads the tests with their patients as "Test": the Tests columns, and the names its
-- statement selects (ReportPhysician is the reporting physician's user name, deleted 0 for a stored test).
CREATE VIEW Test AS
SELECT t.*, t.ID AS TestIndex, t.File_Name AS FileName, t.File_Type AS Type, t.Pic_Record_DT AS DateTime,
    p.LastName, p.FirstName, p.IDNum AS IDNumber, p.IDNum AS Pat_Id, p.MRN AS Pat_MRN, p.LastName AS Pat_LName,
    p.FirstName AS Pat_FName, p.BirthDate AS Pat_DOB, t.Pic_Technician AS Equipment_Name,
    ISNULL(t.Rep_Doctor, '') AS ReportPhysician, t.Part AS Category, t.Ref_Part AS RefDepartment, t.Urgent AS Priority,
    t.Pic_Comment AS Note, t.Urgent AS EmStatus, NULL AS DataIndex, NULL AS DateIndex, t.Pic_Status AS Status,
    t.File_Size AS DataLength, NULL AS Resolution, t.Alt_DT AS AlertDate, NULL AS Gain, NULL AS ADCGain, NULL AS Speed,
    0 AS deleted
FROM Tests t INNER JOIN Patients p ON p.Pid = t.Pat_Num
GO
-- Work list (J49): the orders waiting for a test, with the patient of each order as HL7 names it.
CREATE TABLE WorkList (
    ID int IDENTITY(1,1) PRIMARY KEY,
    OrderName nvarchar(50) NOT NULL,
    TestDate datetime NULL,
    Observation_Type nvarchar(50) NULL,
    DescriptionOrderName nvarchar(100) NULL,
    Phy_First nvarchar(100) NULL,
    Phy_Last nvarchar(100) NULL,
    Urg nvarchar(20) NULL,
    Ref_Dept nvarchar(100) NULL,
    Category nvarchar(100) NULL,
    Test_Reason nvarchar(255) NULL,
    VisitIdentifier nvarchar(50) NULL,
    Technician nvarchar(100) NULL,
    HLKPF nvarchar(100) NULL,
    MRN1_MRN nvarchar(50) NULL,
    PatientName_Given nvarchar(100) NULL,
    PatientName_Family nvarchar(100) NULL,
    Sex nvarchar(10) NULL,
    BirthDate datetime NULL
)
GO
-- Clinical studies (StudyView, Study_Subjects, MedicalStudySummary, the FDA XML and subject CSV steps).
CREATE TABLE Studies (
    ID int IDENTITY(1,1) PRIMARY KEY,
    StudyID nvarchar(50) NOT NULL,
    Title nvarchar(255) NULL,
    Summary nvarchar(4000) NULL,
    Status nvarchar(100) NULL,
    StartDate datetime NOT NULL DEFAULT '1800-01-01 00:00:00.000',
    CompletionDate datetime NOT NULL DEFAULT '1800-01-01 00:00:00.000',
    Sponsor nvarchar(100) NULL,
    SponsorID int NOT NULL DEFAULT 0,
    Investigator nvarchar(100) NULL,
    InvestigatorID int NOT NULL DEFAULT 0,
    Facility nvarchar(100) NULL,
    FacilityID int NOT NULL DEFAULT 0,
    Classification nvarchar(100) NULL,
    Remarks nvarchar(4000) NULL,
    RelatedInfo nvarchar(255) NULL,
    Purpose nvarchar(100) NULL,
    Protocol nvarchar(100) NULL,
    Phase nvarchar(100) NULL,
    Masking nvarchar(100) NULL,
    Allocation nvarchar(100) NULL,
    TotalSubjects int NOT NULL DEFAULT 0,
    Active bit NOT NULL DEFAULT 0,
    Deleted bit NOT NULL DEFAULT 0
)
GO
-- The sites (Sites.ID) of a study and the number of subjects planned at each.
CREATE TABLE StudySites (
    ID int IDENTITY(1,1) PRIMARY KEY,
    StudyID int NOT NULL,
    SiteID int NOT NULL,
    Subjects int NOT NULL DEFAULT 0
)
GO
-- The study's master data by kind (ObjectDB.PROPERTY): investigators 6, sponsors 7, facilities 8 (with a
-- contact), protocols 11, phases 12, purposes 13, allocations 14, maskings 15, classifications 16, related
-- information 17, statuses 19. Other is the text the study form shows about an entry.
CREATE TABLE StudyLists (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Kind int NOT NULL,
    Name nvarchar(100) NOT NULL,
    Nick nvarchar(100) NULL,
    Other nvarchar(4000) NULL,
    Remark nvarchar(255) NULL,
    FirstName nvarchar(100) NULL,
    LastName nvarchar(100) NULL,
    MiddleName nvarchar(100) NULL,
    Degree nvarchar(50) NULL,
    Phone nvarchar(50) NULL,
    Email nvarchar(100) NULL
)
INSERT INTO StudyLists (Kind, Name, Other) VALUES (11, 'Interventional', 'Subjects receive the studied intervention'),
    (11, 'Observational', 'Subjects are observed without intervention'),
    (12, 'Phase I', ''), (12, 'Phase II', ''), (12, 'Phase III', ''), (12, 'Phase IV', ''),
    (13, 'Diagnostic', ''), (13, 'Treatment', ''), (13, 'Prevention', ''), (13, 'Screening', ''),
    (14, 'Randomized', ''), (14, 'Non-randomized', ''),
    (15, 'Open label', ''), (15, 'Single blind', ''), (15, 'Double blind', ''),
    (16, 'Safety', ''), (16, 'Efficacy', ''), (16, 'Safety/Efficacy', ''),
    (19, 'Not yet recruiting', ''), (19, 'Recruiting', ''), (19, 'Active', ''), (19, 'Completed', '')
GO
-- The questionnaire (ClassID 1) and the prerequisites (ClassID 2) of a study; Type is the kind of answer.
CREATE TABLE StudyQuestions (
    ID int IDENTITY(1,1) PRIMARY KEY,
    StudyID int NOT NULL,
    ClassID int NOT NULL,
    Name nvarchar(255) NOT NULL,
    Type nvarchar(50) NULL,
    Answer nvarchar(255) NULL
)
GO
CREATE TABLE QuestionTypes (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(50) NOT NULL
)
INSERT INTO QuestionTypes (Name) VALUES ('YESNO'), ('DATE'), ('LIST'), ('TEXT'), ('NUMERIC')
GO
-- The answers offered for a question (StudyQuestions.ID).
CREATE TABLE OptionalValues (
    ID int IDENTITY(1,1) PRIMARY KEY,
    QuestionID int NOT NULL,
    ClassID int NOT NULL,
    Name nvarchar(255) NOT NULL
)
GO
-- The tests planned in a study; TestType is a PlanTestTypes.ID (0: a test that comes as an FDA XML file).
CREATE TABLE PlanTests (
    ID int IDENTITY(1,1) PRIMARY KEY,
    StudyID int NOT NULL,
    PlanName nvarchar(100) NOT NULL,
    OptionalValue int NOT NULL DEFAULT 0,
    TestType int NOT NULL DEFAULT 0,
    TestTypeDesc nvarchar(100) NULL,
    StageNum int NOT NULL DEFAULT 0,
    StartDate datetime NULL,
    EndDate datetime NULL,
    Message nvarchar(255) NULL
)
GO
-- The programs a planned test is done with (ENUM_APP_TYPES).
CREATE TABLE PlanTestTypes (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(100) NOT NULL
)
INSERT INTO PlanTestTypes (Name) VALUES ('Cardio stress'), ('IDT'), ('ECG logger'), ('Biomarkers')
GO
-- The subject fields a study shows (Visible) and requires (Mandatory), as "True"/"False".
CREATE TABLE StudyFields (
    ID int IDENTITY(1,1) PRIMARY KEY,
    StudyID int NOT NULL,
    Name nvarchar(100) NOT NULL,
    Visible nvarchar(10) NULL,
    Mandatory nvarchar(10) NULL
)
GO
-- The subjects of a study at a site; Sex as Site_Subject keeps it (0 female, 1 male, 2 undefined).
CREATE TABLE Subjects (
    ID int IDENTITY(1,1) PRIMARY KEY,
    StudyID int NOT NULL,
    SiteID int NOT NULL,
    SubjectID nvarchar(50) NOT NULL,
    FirstName nvarchar(100) NULL,
    LastName nvarchar(100) NULL,
    BirthDate datetime NOT NULL DEFAULT '1800-01-01 00:00:00.000',
    Sequence nvarchar(50) NULL,
    Initials nvarchar(20) NULL,
    VisitNumber nvarchar(50) NULL,
    RaceID int NOT NULL DEFAULT 0,
    Weight float NULL,
    Height float NULL,
    Sex int NOT NULL DEFAULT 2,
    Randomization nvarchar(50) NULL,
    Status int NOT NULL DEFAULT 0
)
GO
CREATE TABLE RaceKinds (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(50) NOT NULL
)
INSERT INTO RaceKinds (Name) VALUES ('Caucasian'), ('African'), ('Asian'), ('Hispanic'), ('Other')
GO
-- A subject's planned tests (PlanTests.ID as PlanID) and the record each got (Tests.ID as TestID).
CREATE TABLE PlanTestAnswers (
    ID int IDENTITY(1,1) PRIMARY KEY,
    StudyID int NOT NULL,
    SiteID int NOT NULL,
    SubjectID int NOT NULL,
    PlanID int NOT NULL,
    TestID int NOT NULL DEFAULT 0,
    FileName nvarchar(260) NULL,
    OptionalValue int NOT NULL DEFAULT 0,
    VisitNumber nvarchar(50) NULL,
    TestDate datetime NULL,
    UploadDate datetime NULL,
    GUID nvarchar(50) NULL
)
GO
-- A subject's answers to the questionnaire and the prerequisites (StudyQuestions.ID as QuestionID).
CREATE TABLE SubjectAnswers (
    ID int IDENTITY(1,1) PRIMARY KEY,
    StudyID int NOT NULL,
    SiteID int NOT NULL,
    SubjectID int NOT NULL,
    QuestionID int NOT NULL,
    Answer nvarchar(255) NULL,
    OptionID nvarchar(50) NULL
)
GO
CREATE TABLE StudyRemarks (
    ID int IDENTITY(1,1) PRIMARY KEY,
    StudyID int NOT NULL,
    SiteID int NOT NULL,
    SubjectID int NOT NULL,
    Remark nvarchar(4000) NOT NULL,
    RemarkDate nvarchar(50) NULL
)
GO
CREATE TABLE StudyAttachments (
    ID int IDENTITY(1,1) PRIMARY KEY,
    StudyID int NOT NULL,
    SiteID int NOT NULL,
    SubjectID int NOT NULL,
    FileName nvarchar(260) NOT NULL,
    AttachDate nvarchar(50) NULL
)
GO
-- the records table under the name PatientView's change listener (SqlDependencyEx) watches
CREATE VIEW egzFiles AS SELECT * FROM Tests
GO
-- the notifications (messages received) Records' change listener (SqlDependencyEx) watches; a change of it is told
CREATE TABLE NotificationTable (
    ID int IDENTITY(1,1) PRIMARY KEY
)
GO
