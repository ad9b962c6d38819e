using MantraSampleWinFormsApp.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace MantraSampleWinFormsApp.Services
{
    /// <summary>
    /// Talks to the student API on the local machine; each call throws on a non-success status
    /// instead of returning an empty result.
    /// </summary>
    class StudentService
    {
        private readonly HttpClient _httpClient;
        private readonly string _baseUrl;

        /// <summary>
        /// Each instance builds its own HttpClient, so every StudentService holds its own
        /// connection pool.
        /// </summary>
        public StudentService()
        {
            _httpClient = new HttpClient();
            _baseUrl = "http://localhost:8080/api/student";
        }



        /// <summary>
        /// Uses POST with no body; the username travels only in the query string, escaped so spaces
        /// or '&amp;' cannot split it.
        /// </summary>
        public async Task<List<CenterDto>> FetchCentersAsync(string username)
        {
            // Construct the URL with username as query parameter
            string url = $"{_baseUrl}/fetch-centers?username={Uri.EscapeDataString(username)}";

            // Create a POST request
            HttpResponseMessage response = await _httpClient.PostAsync(url, null);

            // Check if the response was successful
            if (!response.IsSuccessStatusCode)
            {
                // The status code and response body are discarded, so callers only see this fixed
                // message.
                throw new Exception("Failed to fetch centers.");
            }

            // Get the response content as a string
            string responseString = await response.Content.ReadAsStringAsync();

            // Deserialize the JSON response into a list of CenterDto objects
            return JsonConvert.DeserializeObject<List<CenterDto>>(responseString);
        }



        /// <summary>
        /// Same pattern as FetchCentersAsync; an empty JSON array returns an empty list, and a
        /// literal null body returns null.
        /// </summary>
        public async Task<List<BatchDto>> FetchBatchesAsync(string centerCode)
        {
            // Construct the URL with the center code as a query parameter
            string url = $"{_baseUrl}/fetch-batches?centerCode={Uri.EscapeDataString(centerCode)}";

            // Create a POST request
            HttpResponseMessage response = await _httpClient.PostAsync(url, null);

            // Check if the response was successful
            if (!response.IsSuccessStatusCode)
            {
                throw new Exception("Failed to fetch batches.");
            }

            // Get the response content as a string
            string responseString = await response.Content.ReadAsStringAsync();

            // Deserialize the JSON response into a list of BatchDto objects
            return JsonConvert.DeserializeObject<List<BatchDto>>(responseString);
        }

        /// <summary>
        /// Unlike the fetch methods, a failed status surfaces as HttpRequestException from
        /// EnsureSuccessStatusCode.
        /// </summary>
        public async Task<StudentDto> RegisterStudentAsync(StudentDto studentDto)
		{
			// URL for the student registration API
			string url = _baseUrl + "/register";

			// Serialize the StudentDto object into JSON
			string json = JsonConvert.SerializeObject(studentDto);
			// Logs only the length, since the JSON carries the national ID number and fingerprint
			// data.
			Console.WriteLine("Serialized JSON length: " + json.Length);

			// Create the request content with JSON
			var content = new StringContent(json, System.Text.Encoding.UTF8, "application/json");

			// Send the POST request
			using (HttpResponseMessage response = await _httpClient.PostAsync(url, content))
			{
				// Ensure the request was successful
				response.EnsureSuccessStatusCode();

				// Read the response content and deserialize it back into StudentDto
				var responseData = await response.Content.ReadAsStringAsync();
				// The returned object is the server's copy, so a server-assigned studentid comes
				// from here, not from the argument.
				return JsonConvert.DeserializeObject<StudentDto>(responseData);
			}
		}

	}

}
