// Stand-in for the booster API server, over an in-memory SQLite database built from schema.sql
// and filled from sample.sql. It answers the two endpoints that the app's services call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Data.Sqlite;

namespace Api
{
    public static class StandInApi
    {
        public static WebApplication Build(string[] args)
        {
            WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
            if (builder.Configuration["urls"] == null)
            {
                builder.WebHost.UseUrls("http://127.0.0.1:5080");
            }
            WebApplication app = builder.Build();

            SqliteConnection db = new SqliteConnection("Data Source=:memory:");
            db.Open();
            // The server the app was written for compares dates as dates; its date columns here
            // use this collation, which reads ISO text and the app's 'MM/dd/yyyy' text alike.
            db.CreateCollation("DATE", CompareDates);
            foreach (string file in new[] { "schema.sql", "sample.sql" })
            {
                using SqliteCommand command = db.CreateCommand();
                command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, file));
                command.ExecuteNonQuery();
            }

            app.MapGet("/api/CHSCalanders", () => Rows(db, "SELECT * FROM CHSCalander ORDER BY calStartDateTime"));
            app.MapGet("/api/getdatatable", (string sqlText, string tableName) => Rows(db, sqlText));
            return app;
        }

        static int CompareDates(string x, string y)
        {
            if (DateTime.TryParse(x, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime a)
                && DateTime.TryParse(y, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime b))
            {
                return a.CompareTo(b);
            }
            return string.CompareOrdinal(x, y);
        }

        // Each row as column name to value; dates are stored as ISO text, which Json.NET reads as dates.
        static List<Dictionary<string, object>> Rows(SqliteConnection db, string sql)
        {
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            lock (db)
            {
                using SqliteCommand command = db.CreateCommand();
                command.CommandText = sql;
                using SqliteDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    Dictionary<string, object> row = new Dictionary<string, object>();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        row[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                    }
                    rows.Add(row);
                }
            }
            return rows;
        }
    }
}
