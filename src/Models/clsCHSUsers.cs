/*
 * Holds one row of the users table as the login reads it: id, sign-in e-mail and hashed password,
 * names, up to five students with graduation years, notification choices and an administrator
 * flag.
 */
using System;

namespace TormeNia.Models
{
    class clsCHSUsers
    {
        /// <summary>
        /// The user's id; LoginViewModel treats 0 as no matching e-mail and otherwise stores it in
        /// Application.Current.Properties["CHSUsers"] after a good password.
        /// </summary>
        public int CHSUsers { get; set; }
        public DateTime LastUpdateDate { get; set; }
        public int LastUpdateUser { get; set; }
        public string usrEMailAddress { get; set; }
        /// <summary>
        /// Compared as-is with Misc.EncryptString of the typed password, so both sides must use the
        /// same hash and encoding.
        /// </summary>
        public string usrPassword { get; set; }
        public string usrLastName { get; set; }
        public string usrFirstName { get; set; }
        public string usrStudentName1 { get; set; }
        public string usrStudentName2 { get; set; }
        public string usrStudentName3 { get; set; }
        public string usrStudentName4 { get; set; }
        public string usrStudentName5 { get; set; }
        public string usrStudentFirstName1 { get; set; }
        public string usrStudentFirstName2 { get; set; }
        public string usrStudentFirstName3 { get; set; }
        public string usrStudentFirstName4 { get; set; }
        public string usrStudentFirstName5 { get; set; }
        public int usrGraduationYear1 { get; set; }
        public int usrGraduationYear2 { get; set; }
        public int usrGraduationYear3 { get; set; }
        public int usrGraduationYear4 { get; set; }
        public int usrGraduationYear5 { get; set; }
        public bool usrNewCalanderNotifications { get; set; }
        public bool usrNewNewsNotifications { get; set; }
        public bool usrNewFilesNotifications { get; set; }
        public bool usrAllForumPostNotifications { get; set; }
        public string usrMobilePhoneNumber { get; set; }
        public string usrMobilePhoneCarrier { get; set; }
        public bool usrReceiveNotificationsByText { get; set; }
        public bool usrAdministrator { get; set; }
    }
}
