/*
 * Reads user records from the generic data-table endpoint. GetCHSUsersLoginAsync builds a SELECT
 * over the users table, filtered by e-mail address when one is given and ordered by last name and
 * then first name. It escapes the SQL for the URL and maps each returned row through
 * FillClassFromRow. GetCHSUsersAsync calls it with an empty address to list every user. When no
 * row comes back, the list holds one placeholder user whose CHSUsers is 0 instead of being empty.
 */
using TormeNia.Models;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Data;
using TormeNia.Classess;

namespace TormeNia.Services
{
    class CHSUsersService
    {
        public async Task<List<clsCHSUsers>> GetCHSUsersAsync()
        {
            // Empty strings skip the WHERE clause, so this returns every user, or only the
            // zero-key placeholder when the table has no rows.
            return await GetCHSUsersLoginAsync("", "");
        }


        public async Task<List<clsCHSUsers>> GetCHSUsersLoginAsync(string eMailAddress, string password)
        {
            using var httpClient = new HttpClient(new HttpClientHandler());

            string apiCall = "SELECT * FROM CHSUsers ";
            // After Trim, an address made only of spaces counts as absent. A null address throws
            // NullReferenceException here.
            if (eMailAddress.Trim() != "")
            {
                // Each single quote in the address is doubled so it stays inside the SQL string
                // literal; for example, O'Neil becomes O''Neil.
                apiCall += string.Format(" WHERE [usrEMailAddress]='{0}'", eMailAddress.Replace("'", "''"), Misc.EncryptString(password));
            }
            
            apiCall += " ORDER BY [usrLastName], [usrFirstName]";

            // Uri.EscapeDataString percent-encodes the SQL so that spaces, quotes, brackets and
            // '=' arrive as one query-string value. For example, a space becomes %20 and '='
            // becomes %3D.
            string theURL = "http://service.boosterapp.example/api/getdatatable?sqlText=" + System.Uri.EscapeDataString(apiCall) + "&tableName=CHSUsers";

            var jsonData = await httpClient.GetStringAsync(theURL);

            DataTable dt = JsonConvert.DeserializeObject<DataTable>(jsonData);

            List<clsCHSUsers> UsersList = new List<clsCHSUsers>();

            // The returned list is never empty. A caller detects "no user matched" by finding a
            // single entry with CHSUsers equal to 0.
            if (dt.Rows.Count == 0)
            {
                clsCHSUsers usr = new clsCHSUsers();
                usr.CHSUsers = 0;
                UsersList.Add(usr);
            } else {
                foreach (DataRow rw in dt.Rows)
                {
                    UsersList.Add(FillClassFromRow(rw));
                }
            }

            return UsersList;
        }

        clsCHSUsers FillClassFromRow(DataRow rw)
        {
            clsCHSUsers RetVal = new clsCHSUsers();

            RetVal.CHSUsers = Misc.ToInt(rw["CHSUsers"]);
            // LastUpdateDate is cast directly, so a DBNull there throws InvalidCastException and
            // the whole call fails.
            RetVal.LastUpdateDate = (System.DateTime)rw["LastUpdateDate"];
            RetVal.LastUpdateUser = Misc.ToInt(rw["LastUpdateUser"]);
            RetVal.usrEMailAddress = rw["usrEMailAddress"].ToString();
            RetVal.usrPassword = rw["usrPassword"].ToString();
            RetVal.usrStudentName1 = rw["usrStudentName1"].ToString();
            RetVal.usrStudentName2 = rw["usrStudentName2"].ToString();
            RetVal.usrStudentName3 = rw["usrStudentName3"].ToString();
            RetVal.usrStudentName4 = rw["usrStudentName4"].ToString();
            RetVal.usrStudentName5 = rw["usrStudentName5"].ToString();
            // Graduation years and notification flags go through the Misc helpers, while names,
            // phone fields and the password column are taken as text with ToString.
            RetVal.usrGraduationYear1 = Misc.ToInt(rw["usrGraduationYear1"]);
            RetVal.usrLastName = rw["usrLastName"].ToString();
            RetVal.usrFirstName = rw["usrFirstName"].ToString();
            RetVal.usrNewCalanderNotifications = Misc.ToBool(rw["usrNewCalanderNotifications"]);
            RetVal.usrNewNewsNotifications = Misc.ToBool(rw["usrNewNewsNotifications"]);
            RetVal.usrNewFilesNotifications = Misc.ToBool(rw["usrNewFilesNotifications"]);
            RetVal.usrGraduationYear2 = Misc.ToInt(rw["usrGraduationYear2"]);
            RetVal.usrGraduationYear3 = Misc.ToInt(rw["usrGraduationYear3"]);
            RetVal.usrGraduationYear4 = Misc.ToInt(rw["usrGraduationYear4"]);
            RetVal.usrGraduationYear5 = Misc.ToInt(rw["usrGraduationYear5"]);
            RetVal.usrMobilePhoneNumber = rw["usrMobilePhoneNumber"].ToString();
            RetVal.usrMobilePhoneCarrier = rw["usrMobilePhoneCarrier"].ToString();
            RetVal.usrReceiveNotificationsByText = Misc.ToBool(rw["usrReceiveNotificationsByText"]);
            RetVal.usrAdministrator = Misc.ToBool(rw["usrAdministrator"]);
            RetVal.usrStudentFirstName1 = rw["usrStudentFirstName1"].ToString();
            RetVal.usrStudentFirstName2 = rw["usrStudentFirstName2"].ToString();
            RetVal.usrStudentFirstName3 = rw["usrStudentFirstName3"].ToString();
            RetVal.usrStudentFirstName4 = rw["usrStudentFirstName4"].ToString();
            RetVal.usrStudentFirstName5 = rw["usrStudentFirstName5"].ToString();
            RetVal.usrAllForumPostNotifications = Misc.ToBool(rw["usrAllForumPostNotifications"]);

            return RetVal;
        }
    }
}
