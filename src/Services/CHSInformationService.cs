/*
 * Loads information entries from a generic data-table endpoint that takes SQL text and a table
 * name in the query string. The two public methods differ only in the infType filter, 'L' or 'C'.
 * Each one downloads JSON, turns it into a DataTable, and maps each row through FillClassFromRow.
 * Category columns are optional in the row and get fixed defaults when they are absent. Every
 * entry gets the same row height.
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
    class CHSInformationService
    {
        public async Task<List<clsCHSInformation>> GetCHSInformation_LinksAsync()
        {
            string apiCall = "SELECT * FROM vwCHSInformation WHERE infType='L'";

            using var httpClient = new HttpClient(new HttpClientHandler());

            var jsonData = await httpClient.GetStringAsync("http://service.boosterapp.example/api/getdatatable?sqlText=" + apiCall + "&tableName=CHSInformation");

            // Newtonsoft's DataTable converter builds the table's columns and rows from a JSON
            // array of row objects.
            DataTable dt = JsonConvert.DeserializeObject<DataTable>(jsonData);

            List<clsCHSInformation> InformationList = new List<clsCHSInformation>();

            // A result set with no rows gives an empty list, not null.
            foreach (DataRow rw in dt.Rows)
            {
                InformationList.Add(FillClassFromRow(rw));
            }

            return InformationList;
        }

        public async Task<List<clsCHSInformation>> GetCHSInformation_ContactsAsync()
        {
            // Same query and mapping as the links method; only the infType value differs.
            string apiCall = "SELECT * FROM vwCHSInformation WHERE infType='C'";

            using var httpClient = new HttpClient(new HttpClientHandler());

            var jsonData = await httpClient.GetStringAsync("http://service.boosterapp.example/api/getdatatable?sqlText=" + apiCall + "&tableName=CHSInformation");

            DataTable dt = JsonConvert.DeserializeObject<DataTable>(jsonData);

            List<clsCHSInformation> ContactList = new List<clsCHSInformation>();

            foreach (DataRow rw in dt.Rows)
            {
                ContactList.Add(FillClassFromRow(rw));
            }

            return ContactList;
        }

        clsCHSInformation FillClassFromRow(DataRow rw)
        {
            clsCHSInformation RetVal = new clsCHSInformation();

            RetVal.CHSCategories = Misc.ToInt(rw["CHSCategories"]);
            RetVal.CHSInformation = Misc.ToInt(rw["CHSInformation"]);
            RetVal.infAdminOnly = Misc.ToBool(rw["infAdminOnly"]);
            // Both dates are cast directly, so a DBNull in infExpires or LastUpdateDate throws
            // InvalidCastException, and the whole list fails to load.
            RetVal.infExpires = (System.DateTime)rw["infExpires"];
            RetVal.infLink = rw["infLink"].ToString();
            RetVal.infPersonFrom = rw["infPersonFrom"].ToString();
            RetVal.infText = rw["infText"].ToString();
            RetVal.infType = rw["infType"].ToString();
            RetVal.infUploadedFile = Misc.ToBool(rw["infUploadedFile"]);
            RetVal.LastUpdateDate = (System.DateTime)rw["LastUpdateDate"];
            RetVal.LastUpdateUser = Misc.ToInt(rw["LastUpdateUser"]);

            // Looking up a column by name returns null when the table has no such column. These
            // checks let the same mapper handle rows that lack the category fields.
            if (rw.Table.Columns["catDisplayOrder"] != null)
            {
                RetVal.catDisplayOrder = Misc.ToInt(rw["catDisplayOrder"]);
            } else {
                RetVal.catDisplayOrder = 0;
            }

            // DisplayOrder holds the same value as text. For example, a catDisplayOrder of 5 gives
            // "5", while a missing column gives "000".
            if (rw.Table.Columns["catDisplayOrder"] != null)
            {
                RetVal.DisplayOrder = rw["catDisplayOrder"].ToString();
            } else {
                RetVal.DisplayOrder = "000";
            }

            if (rw.Table.Columns["catName"] != null)
            {
                RetVal.catName = rw["catName"].ToString();
            } else {
                RetVal.catName = "";
            }


            // Every entry gets the fixed height 25, whatever the row contains.
            RetVal.CategoryRowHeight = 25;


            return RetVal;
        }

    }
}
