/*
 * Loads the payment items still on offer: active items whose expiration date is no earlier than
 * yesterday, sorted by band year and then by expiration date. The query is built as SQL text and
 * sent to the generic data-table endpoint. The JSON reply is turned into a DataTable and mapped
 * row by row through FillClassFromRow into clsCHSPaymentItems.
 */
using System;
using System.Globalization;
using TormeNia.Models;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Data;
using TormeNia.Classess;


namespace TormeNia.Services
{
    class CHSPaymentItemsService
    {
        public async Task<List<clsCHSPaymentItems>> GetCHSPaymentItemsActiveAsync()
        {
            using var httpClient = new HttpClient(new HttpClientHandler());

            // The two empty-string columns make sure every row has ImageLocation and
            // ImageThumbLocation. FillClassFromRow reads them by name, and reading a missing
            // column from a DataRow throws ArgumentException.
            string apiCall = "SELECT *, '' AS ImageLocation, '' AS ImageThumbLocation FROM CHSPaymentItems ";
            // The cutoff is yesterday's date, formatted with the invariant culture as
            // month/day/year with no time part. An item whose expiration falls on yesterday itself
            // still passes the >= test.
            apiCall += string.Format(" WHERE piExpirationDate >= '{0}'", DateTime.Now.AddDays(-1).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture));
            apiCall += " AND Active = 1";
            apiCall += " ORDER BY piBandYear, piExpirationDate";

            var jsonData = await httpClient.GetStringAsync("http://service.boosterapp.example/api/getdatatable?sqlText=" + apiCall + "&tableName=CHSPaymentItems");

            DataTable dt = JsonConvert.DeserializeObject<DataTable>(jsonData);

            List<clsCHSPaymentItems> PaymentItemsList = new List<clsCHSPaymentItems>();

            // Rows keep the query's order, so the list is ordered by band year and then by
            // expiration date.
            foreach (DataRow rw in dt.Rows)
            {
                PaymentItemsList.Add(FillClassFromRow(rw));
            }

            return PaymentItemsList;
        }

        clsCHSPaymentItems FillClassFromRow(DataRow rw)
        {
            clsCHSPaymentItems RetVal = new clsCHSPaymentItems();

            RetVal.CHSPaymentItems = Misc.ToInt(rw["CHSPaymentItems"]);
            RetVal.piAllowMultiple = Misc.ToBool(rw["piAllowMultiple"]);
            // piExpirationDate and LastUpdateDate are cast directly, so a DBNull in either column
            // throws InvalidCastException and the whole call fails.
            RetVal.piExpirationDate = (System.DateTime)rw["piExpirationDate"];
            // Numeric and flag columns go through the Misc helpers rather than direct casts.
            RetVal.piAmount = Misc.ToDouble(rw["piAmount"]);
            RetVal.piBandYear = rw["piBandYear"].ToString();
            RetVal.piDescription = rw["piDescription"].ToString();
            RetVal.piFixedAmount = Misc.ToBool(rw["piFixedAmount"]);
            RetVal.piImageHeight = Misc.ToInt(rw["piImageHeight"]);
            RetVal.piImageWidth = Misc.ToInt(rw["piImageWidth"]);
            RetVal.piImageLocation = rw["piImageLocation"].ToString();
            RetVal.piName = rw["piName"].ToString();
            RetVal.LastUpdateUsers = Misc.ToInt(rw["LastUpdateUsers"]);
            RetVal.piQuestion01 = rw["piQuestion01"].ToString();
            RetVal.piQuestion01OptionList = rw["piQuestion01OptionList"].ToString();
            // The Required flags and piRequireStudent pass the cell's string form to Misc.ToBool.
            // The flags above pass the raw cell value.
            RetVal.piQuestion01Required = Misc.ToBool(rw["piQuestion01Required"].ToString());
            RetVal.piQuestion02 = rw["piQuestion02"].ToString();
            RetVal.piQuestion02OptionList = rw["piQuestion02OptionList"].ToString();
            RetVal.piQuestion02Required = Misc.ToBool(rw["piQuestion02Required"].ToString());
            RetVal.piQuestion03 = rw["piQuestion03"].ToString();
            RetVal.piQuestion03OptionList = rw["piQuestion03OptionList"].ToString();
            RetVal.piQuestion03Required = Misc.ToBool(rw["piQuestion03Required"].ToString());
            RetVal.piQuestion04 = rw["piQuestion04"].ToString();
            RetVal.piQuestion04OptionList = rw["piQuestion04OptionList"].ToString();
            RetVal.piQuestion04Required = Misc.ToBool(rw["piQuestion04Required"].ToString());
            RetVal.piQuestion05 = rw["piQuestion05"].ToString();
            RetVal.piQuestion05OptionList = rw["piQuestion05OptionList"].ToString();
            RetVal.piQuestion05Required = Misc.ToBool(rw["piQuestion05Required"].ToString());
            RetVal.piRequireStudent = Misc.ToBool(rw["piRequireStudent"].ToString());
            RetVal.LastUpdateDate = (System.DateTime)rw["LastUpdateDate"];
            // These read the empty-string columns added by the query, so they come back as empty
            // text.
            RetVal.ImageLocation = rw["ImageLocation"].ToString();
            RetVal.ImageThumbLocation = rw["ImageThumbLocation"].ToString();

            return RetVal;

        }
    }
}
