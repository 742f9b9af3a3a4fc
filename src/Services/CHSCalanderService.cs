/*
 * Fetches all calendar entries from the calendar endpoint as JSON and deserializes them straight
 * into clsCHSCalander objects.
 */
using TormeNia.Models;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using TormeNia.Classess;


namespace TormeNia.Services
{
    public class CHSCalanderService
    {
        public async Task<List<clsCHSCalander>> GetCHSCalanderAsync()
        {
            using var httpClient = new HttpClient(new HttpClientHandler());

            var jsonData = await httpClient.GetStringAsync("http://service.boosterapp.example/api/CHSCalanders");

            // Newtonsoft matches JSON names to properties case-insensitively. A body of the JSON
            // literal null gives null here, not an empty list.
            var CHSCalandersList = JsonConvert.DeserializeObject<List<clsCHSCalander>>(jsonData);

            return CHSCalandersList;
        }
    }
}
