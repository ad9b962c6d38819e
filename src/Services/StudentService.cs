/*
 * Wraps three JSON endpoints with HttpClient and Newtonsoft.Json: center lookup by username, batch
 * lookup by center code, and student registration. The two fetches share one client and wrap any
 * failure in ApplicationException. Registration posts the whole StudentDto graph and returns the
 * server's StudentDto.
 */
using MantraSampleWinFormsApp.Models;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Text;
using System.Collections.Generic;

namespace MantraSampleWinFormsApp.Services
{
    public class StudentService
    {
        public readonly string BASE_URL = "http://localhost:8080/api";
        public readonly string FETCH_CENTERS_URL;
        public readonly string FETCH_BATCHES_URL;
        public readonly string REGISTER_STUDENT_URL;

        private readonly HttpClient _httpClient;

        public StudentService()
        {
            // Each placeholder is later filled by plain string Replace with the value as given.
            FETCH_CENTERS_URL = BASE_URL + "/center/all/user/{username}";
            FETCH_BATCHES_URL = BASE_URL + "/batch/all/center/{centerCode}";
            REGISTER_STUDENT_URL = BASE_URL + "/student/register";

            // One shared client serves both fetch calls; RegisterStudentAsync makes its own and
            // disposes it.
            _httpClient = new HttpClient();
        }


        public async Task<List<CenterDto>> FetchCentersAsync(string username)
        {
            try
            {
                string url = FETCH_CENTERS_URL.Replace("{username}", username);
                var response = await _httpClient.GetAsync(url);
                // A non-2xx status throws here. The catch below wraps it, so the form shows
                // "Failed to fetch centers: Failed to fetch centers".
                response.EnsureSuccessStatusCode();

                string jsonContent = await response.Content.ReadAsStringAsync();
                // A body of "null" deserializes to null, which the form's combo filler then fails
                // on.
                List<CenterDto> centers = JsonConvert.DeserializeObject<List<CenterDto>>(jsonContent);
                return centers;
            }
            catch (Exception ex)
            {
                // The original error is kept as InnerException, but only the fixed text reaches
                // the form's message.
                throw new ApplicationException("Failed to fetch centers", ex);
            }
        }

        public async Task<List<BatchDto>> FetchBatchesAsync(string centerCode)
        {
            try
            {
                // This follows the same pattern as FetchCentersAsync, and any failure is wrapped
                // as "Failed to fetch batches".
                string url = FETCH_BATCHES_URL.Replace("{centerCode}", centerCode);
                var response = await _httpClient.GetAsync(url);
                response.EnsureSuccessStatusCode();

                string jsonContent = await response.Content.ReadAsStringAsync();
                // An empty JSON body yields null here as well.
                List<BatchDto> batches = JsonConvert.DeserializeObject<List<BatchDto>>(jsonContent);
                return batches;
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Failed to fetch batches", ex);
            }
        }

        /// <summary>
        /// REGISTER_STUDENT_URL is absolute, so PostAsync uses it as-is and BaseAddress has no
        /// effect on the target.
        /// </summary>
        public async Task<StudentDto> RegisterStudentAsync(StudentDto studentDto)
        {
            // Configure the HTTP client
            using (var apiClient = new HttpClient())
            {
                // Serialize the studentDto object to JSON
                string jsonPayload = JsonConvert.SerializeObject(studentDto);

                // Create a StringContent object with the JSON payload
                var content = new StringContent(jsonPayload, Encoding.UTF8, "application/json");

                // Set the request host
                apiClient.BaseAddress = new Uri(BASE_URL);

                // Send the request and get the response
                var response = await apiClient.PostAsync(REGISTER_STUDENT_URL, content);

                // Check if the response is successful
                if (response.IsSuccessStatusCode)
                {
                    string responseBody = await response.Content.ReadAsStringAsync();
                    // The reply supplies studentid, which keeps its default of 0 if the body lacks
                    // it.
                    StudentDto student = JsonConvert.DeserializeObject<StudentDto>(responseBody);
                    return student;
                }
                else
                {
                    // Handle the response error
                    throw new Exception("Student Registration.");
                }
            }
        }
    }
}
