-- Sample rows for the stand-in API server. The sample login is parent@example.org / band2026;
-- usrPassword holds what Misc.EncryptString gives for that password.
INSERT INTO CHSCalander (CHSCalander, LastUpdateDate, calStartDateTime, calEndDateTime, calSubject, calDescription, calLocationDescription, calStreet, calStreet2, calCityStateZip, calFacebookLink, calHighSchoolBand, calRiversideBand, calBandBoosters) VALUES
    (1, '2026-11-01T09:00:00', '2027-01-09T18:00:00', '2027-01-09T21:00:00', 'Winter Concert', 'Concert dress, call time 5:30', 'High School Auditorium', '100 School Road', '', 'Springfield, ST 12345', 'https://www.facebook.com/events/1001', 1, 0, 0),
    (2, '2026-11-01T09:00:00', '2026-12-20T19:00:00', '2026-12-20T20:30:00', 'Booster Meeting', 'Monthly meeting', 'Band Room', '100 School Road', 'Room 12', 'Springfield, ST 12345', '', 0, 0, 1),
    (3, '2026-11-01T09:00:00', '2027-02-14T08:00:00', '2027-02-14T16:00:00', 'Solo and Ensemble', 'Sign-up sheet in the band room', 'Riverside Middle School', '5 River Lane', '', 'Springfield, ST 12345', '', 1, 1, 0);

INSERT INTO CHSCategories (CHSCategories, catName, catDisplayOrder) VALUES
    (1, 'Band Sites', 1),
    (2, 'Music Resources', 2);

INSERT INTO CHSInformation (CHSInformation, CHSCategories, LastUpdateDate, infType, infPersonFrom, infExpires, infLink, infText) VALUES
    (1, 1, '2026-11-01T09:00:00', 'L', '', '2030-01-01T00:00:00', 'https://band.example.org', 'Band Home Page'),
    (2, 1, '2026-11-01T09:00:00', 'L', '', '2030-01-01T00:00:00', 'https://band.example.org/photos', 'Band Photos'),
    (3, 2, '2026-11-01T09:00:00', 'L', '', '2030-01-01T00:00:00', 'https://music.example.org', 'Practice Tracks'),
    (4, NULL, '2026-11-01T09:00:00', 'C', 'Pat Director', '2030-01-01T00:00:00', 'director@example.org', 'Band Director'),
    (5, NULL, '2026-11-01T09:00:00', 'C', 'Sam Treasurer', '2030-01-01T00:00:00', 'treasurer@example.org', 'Booster Treasurer');

INSERT INTO CHSPaymentItems (CHSPaymentItems, LastUpdateDate, Active, piBandYear, piName, piDescription, piImageLocation, piExpirationDate, piFixedAmount, piAmount, piQuestion01, piQuestion01Required, piQuestion01OptionList) VALUES
    (3, '2026-11-01T09:00:00', 1, '2026-2027', 'Band T-Shirt', 'Section shirt', '', '2030-05-01T00:00:00', 1, 15.0, 'Shirt size', 1, 'Small,Medium,Large');

INSERT INTO CHSPaymentItems (CHSPaymentItems, LastUpdateDate, Active, piBandYear, piName, piDescription, piImageLocation, piExpirationDate, piFixedAmount, piAmount) VALUES
    (1, '2026-11-01T09:00:00', 1, '2027-2028', 'Spring Trip Deposit', 'First trip payment', '', '2031-03-01T00:00:00', 1, 150.0),
    (2, '2026-11-01T09:00:00', 1, '2026-2027', 'Band Fees', 'Yearly band fee', '', '2030-09-15T00:00:00', 1, 75.0),
    (4, '2026-11-01T09:00:00', 1, '2026-2027', 'Fall Fundraiser', 'Expired', '', '2020-10-01T00:00:00', 0, 20.0),
    (5, '2026-11-01T09:00:00', 0, '2026-2027', 'Old Uniform Fee', 'Inactive', '', '2031-01-01T00:00:00', 1, 40.0);

INSERT INTO CHSUsers (CHSUsers, LastUpdateDate, usrEMailAddress, usrPassword, usrLastName, usrFirstName, usrStudentName1, usrGraduationYear1) VALUES
    (7, '2026-11-01T09:00:00', 'parent@example.org', 'sH90Y6hnxm0G/gRKSx0oBYPI6Euke/1Z1JmMZjSt7jk=', 'Parent', 'Pat', 'Student Parent', 2028);
