-- Stand-in for the booster API server's database: the tables and view that the app's services
-- and models name. Date columns hold ISO text and compare through the DATE collation.
CREATE TABLE CHSCalander (
    CHSCalander INTEGER PRIMARY KEY,
    LastUpdateDate TEXT COLLATE DATE NOT NULL,
    LastUpdateUser INTEGER NOT NULL DEFAULT 0,
    calStartDateTime TEXT COLLATE DATE NOT NULL,
    calEndDateTime TEXT COLLATE DATE NOT NULL,
    calSubject TEXT,
    calDescription TEXT,
    calLocationDescription TEXT,
    calStreet TEXT,
    calStreet2 TEXT,
    calCityStateZip TEXT,
    calFacebookLink TEXT,
    cal7thGrade INTEGER NOT NULL DEFAULT 0,
    cal8thGrade INTEGER NOT NULL DEFAULT 0,
    calBandBoosters INTEGER NOT NULL DEFAULT 0,
    calBrass INTEGER NOT NULL DEFAULT 0,
    calColorGuard INTEGER NOT NULL DEFAULT 0,
    calHighSchoolBand INTEGER NOT NULL DEFAULT 0,
    calJazzBand INTEGER NOT NULL DEFAULT 0,
    calPercussion INTEGER NOT NULL DEFAULT 0,
    calRiversideBand INTEGER NOT NULL DEFAULT 0,
    calWinds INTEGER NOT NULL DEFAULT 0,
    calWinterGuard INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE CHSCategories (
    CHSCategories INTEGER PRIMARY KEY,
    catName TEXT NOT NULL,
    catDisplayOrder INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE CHSInformation (
    CHSInformation INTEGER PRIMARY KEY,
    CHSCategories INTEGER REFERENCES CHSCategories,
    LastUpdateDate TEXT COLLATE DATE NOT NULL,
    LastUpdateUser INTEGER NOT NULL DEFAULT 0,
    infType TEXT NOT NULL,
    infPersonFrom TEXT,
    infExpires TEXT COLLATE DATE NOT NULL,
    infLink TEXT,
    infText TEXT,
    infAdminOnly INTEGER NOT NULL DEFAULT 0,
    infUploadedFile INTEGER NOT NULL DEFAULT 0
);

CREATE VIEW vwCHSInformation AS
    SELECT CHSInformation.*, CHSCategories.catName, CHSCategories.catDisplayOrder
    FROM CHSInformation LEFT JOIN CHSCategories ON CHSCategories.CHSCategories = CHSInformation.CHSCategories;

CREATE TABLE CHSPaymentItems (
    CHSPaymentItems INTEGER PRIMARY KEY,
    LastUpdateDate TEXT COLLATE DATE NOT NULL,
    LastUpdateUsers INTEGER NOT NULL DEFAULT 0,
    Active INTEGER NOT NULL DEFAULT 1,
    piBandYear TEXT,
    piName TEXT,
    piDescription TEXT,
    piImageLocation TEXT,
    piExpirationDate TEXT COLLATE DATE NOT NULL,
    piFixedAmount INTEGER NOT NULL DEFAULT 0,
    piAllowMultiple INTEGER NOT NULL DEFAULT 0,
    piAmount REAL NOT NULL DEFAULT 0,
    piRequireStudent INTEGER NOT NULL DEFAULT 0,
    piQuestion01 TEXT, piQuestion01Required INTEGER NOT NULL DEFAULT 0, piQuestion01OptionList TEXT,
    piQuestion02 TEXT, piQuestion02Required INTEGER NOT NULL DEFAULT 0, piQuestion02OptionList TEXT,
    piQuestion03 TEXT, piQuestion03Required INTEGER NOT NULL DEFAULT 0, piQuestion03OptionList TEXT,
    piQuestion04 TEXT, piQuestion04Required INTEGER NOT NULL DEFAULT 0, piQuestion04OptionList TEXT,
    piQuestion05 TEXT, piQuestion05Required INTEGER NOT NULL DEFAULT 0, piQuestion05OptionList TEXT,
    piImageHeight INTEGER NOT NULL DEFAULT 0,
    piImageWidth INTEGER NOT NULL DEFAULT 0,
    piThumbHeight INTEGER NOT NULL DEFAULT 0,
    piThumbWidth INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE CHSUsers (
    CHSUsers INTEGER PRIMARY KEY,
    LastUpdateDate TEXT COLLATE DATE NOT NULL,
    LastUpdateUser INTEGER NOT NULL DEFAULT 0,
    usrEMailAddress TEXT NOT NULL,
    usrPassword TEXT NOT NULL,
    usrLastName TEXT,
    usrFirstName TEXT,
    usrStudentName1 TEXT, usrStudentName2 TEXT, usrStudentName3 TEXT, usrStudentName4 TEXT, usrStudentName5 TEXT,
    usrStudentFirstName1 TEXT, usrStudentFirstName2 TEXT, usrStudentFirstName3 TEXT, usrStudentFirstName4 TEXT, usrStudentFirstName5 TEXT,
    usrGraduationYear1 INTEGER, usrGraduationYear2 INTEGER, usrGraduationYear3 INTEGER, usrGraduationYear4 INTEGER, usrGraduationYear5 INTEGER,
    usrNewCalanderNotifications INTEGER NOT NULL DEFAULT 0,
    usrNewNewsNotifications INTEGER NOT NULL DEFAULT 0,
    usrNewFilesNotifications INTEGER NOT NULL DEFAULT 0,
    usrAllForumPostNotifications INTEGER NOT NULL DEFAULT 0,
    usrMobilePhoneNumber TEXT,
    usrMobilePhoneCarrier TEXT,
    usrReceiveNotificationsByText INTEGER NOT NULL DEFAULT 0,
    usrAdministrator INTEGER NOT NULL DEFAULT 0
);
