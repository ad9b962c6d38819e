/*
 * Checks MainForm's use of the student web API by running an HttpListener on localhost:8080 in
 * place of the server. The listener answers only the requests that a test names and returns 404
 * for the rest. Each test opens its Api before its Window, so the listener is already up when the
 * form exists. Api records every request body, and the registration test parses the last one to
 * check the JSON that the form posted. Fingerprints still come from the MFS100 stub, and Window
 * drives the handlers and collects message boxes as in the scanner tests.
 */
using MantraSampleWinFormsApp.Models;
using MantraSampleWinFormsApp.Services;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace MantraSampleWinFormsApp.Tests
{
    public class StudentApiJobsTests
    {
        /// <summary>
        /// The test's own listener on localhost:8080, where StudentService finds the student API:
        /// it answers "METHOD /raw/url" with answer(request, body), 404 where that gives null.
        /// </summary>
        sealed class Api : IDisposable
        {
            /// <summary>
            /// The listener binds the same address that StudentService calls, so a test needs no
            /// change to the service.
            /// </summary>
            private readonly HttpListener _listener = new HttpListener();
            public readonly List<string> Bodies = new List<string>();

            public Api(Func<string, string, Tuple<int, string>> answer)
            {
                _listener.Prefixes.Add("http://localhost:8080/");
                _listener.Start();
                // The accept loop runs on the thread pool and serves one request at a time, in
                // arrival order. It ends when GetContextAsync throws, which it does once Dispose
                // has closed the listener.
                Task.Run(async () =>
                {
                    while (true)
                    {
                        HttpListenerContext context;
                        try { context = await _listener.GetContextAsync(); }
                        catch (Exception) { return; }
                        string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                        // Every body is kept, including the empty ones of GETs, so the last entry
                        // belongs to the latest request.
                        lock (Bodies) Bodies.Add(body);
                        // RawUrl keeps percent-encoding, so "Center B" arrives as "Center%20B",
                        // and the expected strings spell it that way.
                        Tuple<int, string> reply = answer(context.Request.HttpMethod + " " + context.Request.RawUrl, body) ?? Tuple.Create(404, "");
                        byte[] bytes = Encoding.UTF8.GetBytes(reply.Item2);
                        context.Response.StatusCode = reply.Item1;
                        context.Response.ContentType = "application/json";
                        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                        // Closing the response sends the reply and frees the context for the next
                        // request.
                        context.Response.Close();
                    }
                });
            }

            public void Dispose()
            {
                _listener.Close();
            }
        }

        /// <summary>
        /// Each center comes with its centerCode and the owning user, in the same shape that the
        /// StudentApi stub's CenterDto gives.
        /// </summary>
        const string Centers = "[{\"centerCode\":\"Center A\",\"userDto\":{\"username\":\"operator1\",\"role\":\"USER\"}},{\"centerCode\":\"Center B\",\"userDto\":{\"username\":\"operator1\",\"role\":\"USER\"}}]";
        /// <summary>
        /// Both batches belong to Center B. The form is expected to list only the batchCode values.
        /// </summary>
        const string Batches = "[{\"batchCode\":\"Batch 4\",\"centerDto\":{\"centerCode\":\"Center B\"}},{\"batchCode\":\"Batch 5\",\"centerDto\":{\"centerCode\":\"Center B\"}}]";

        /// <summary>
        /// Returning null on a mismatch lets several answers be chained with ??, where the first
        /// match wins. A chain that gives only null becomes a 404 in Api.
        /// </summary>
        static Tuple<int, string> Answer(string request, string expected, string json)
        {
            return request == expected ? Tuple.Create(200, json) : null;
        }

        [Fact]
        public void LeavingTheUsername_FillsThatUsersCenters()
        {
            using (new Api((request, body) => Answer(request, "GET /api/center/all/user/operator1", Centers)))
            using (Window window = new Window())
            {
                ComboBox centers = window.Get<ComboBox>("comboBoxCenter");
                // EnterUsername focuses the Username box and then moves focus to Name. Leaving the
                // box is what triggers the fetch of centers.
                window.EnterUsername("operator1");
                // The fetch completes asynchronously, and WaitFor pumps the message loop until
                // both centers are listed.
                Window.WaitFor(() => centers.Items.Count == 2);
                Assert.Equal(new[] { "Center A", "Center B" }, centers.Items.Cast<string>());
            }
        }

        [Fact]
        public void ChoosingACenter_FillsItsBatches()
        {
            using (new Api((request, body) => Answer(request, "GET /api/batch/all/center/Center%20B", Batches)))
            using (Window window = new Window())
            {
                ComboBox batches = window.Get<ComboBox>("comboBoxBatch");
                // Only the batch request is answered here. Selecting the center by itself should
                // be enough to request its batches.
                window.Get<ComboBox>("comboBoxCenter").SelectedItem = "Center B";
                Window.WaitFor(() => batches.Items.Count == 2);
                Assert.Equal(new[] { "Batch 4", "Batch 5" }, batches.Items.Cast<string>());
            }
        }

        [Fact]
        public void Register_SendsTheStudentWithFivePrintsAndShowsTheServersId()
        {
            // The batch list and the registration are both answered. Any other request, such as
            // one for centers, gets a 404.
            using (Api api = new Api((request, body) =>
                Answer(request, "GET /api/batch/all/center/Center%20B", Batches) ??
                Answer(request, "POST /api/student/register", "{\"studentid\":7,\"name\":\"Asha Verma\",\"aadharNumber\":\"123412341234\"}")))
            using (Window window = new Window())
            {
                // Registering before the fields and all five prints are set is expected to show a
                // box that starts with this text.
                string missing = "Object reference not set to an instance of an object";
                Assert.StartsWith(missing, window.ClickForMessage("buttonRegisterStudent_Click_1", pump: true));
                window.ClickForMessage("buttonInitScan_Click");
                string[] fingers = { "Thumb", "Index", "Middle", "Ring", "Small" };
                // An earlier student's prints, which Reset drops.
                foreach (string finger in fingers) window.ClickForMessage("buttonCapture" + finger + "_Click", pump: true);
                // The prints captured above must not count for the student entered below.
                window.Click("buttonReset_Click");

                window.Get<TextBox>("textBoxUsername").Text = "operator1";
                window.Get<ComboBox>("comboBoxCenter").SelectedItem = "Center B";
                ComboBox batches = window.Get<ComboBox>("comboBoxBatch");
                Window.WaitFor(() => batches.Items.Count == 2);
                batches.SelectedItem = "Batch 5";
                window.Get<TextBox>("textBoxName").Text = "Asha Verma";
                window.Get<TextBox>("textBoxAdhaar").Text = "123412341234";
                // The fields are now set, but Reset has dropped the prints, so registering is
                // still refused.
                Assert.StartsWith(missing, window.ClickForMessage("buttonRegisterStudent_Click_1", pump: true));
                for (int i = 0; i < 5; i++)
                {
                    // Each finger gets its own width, 41 to 45, so the width of a posted PNG shows
                    // which capture went into which fingerprint slot.
                    Window.MakeFinger(window.Image, 41 + i);
                    window.ClickForMessage("buttonCapture" + fingers[i] + "_Click", pump: true);
                }

                // The id shown is 7, taken from the listener's reply, so the form reports the id
                // that the server assigned.
                Assert.Equal("Registered Student:\nStudent Id: 7\nName: Asha Verma\nAdhaar: 123412341234", window.ClickForMessage("buttonRegisterStudent_Click_1", pump: true));

                // The POST was the last request the form sent, so it is the last body recorded.
                JObject sent = JObject.Parse(api.Bodies.Last());
                Assert.Equal("Asha Verma", (string)sent["name"]);
                Assert.Equal("123412341234", (string)sent["aadharNumber"]);
                Assert.Equal("Batch 5", (string)sent["batchDto"]["batchCode"]);
                Assert.Equal("Center B", (string)sent["batchDto"]["centerDto"]["centerCode"]);
                Assert.Equal("operator1", (string)sent["batchDto"]["centerDto"]["userDto"]["username"]);
                for (int i = 0; i < 5; i++)
                {
                    string print = (string)sent["biometricsDto"]["fingerprint" + (i + 1)];
                    Assert.StartsWith("data:image/png;base64,", print);
                    // "data:image/png;base64," is 22 characters long, so Substring(22) leaves just
                    // the base64 part.
                    using (Image image = Image.FromStream(new MemoryStream(Convert.FromBase64String(print.Substring(22)))))
                        Assert.Equal(41 + i, image.Width);
                }
                // A successful registration is expected to leave clean_small.png in the data
                // folder and to clear the form.
                Assert.True(File.Exists(window.DataFile("clean_small.png")));
                Assert.Equal("", window.Get<TextBox>("textBoxName").Text);
            }
        }

        [Fact]
        public void AnAnswerOtherThanSuccess_IsAnError()
        {
            // Every request gets a 500 with an empty body, so each call to the API counts as
            // failed.
            using (new Api((request, body) => Tuple.Create(500, "")))
            using (Window window = new Window())
            {
                window.EnterUsername("operator1");
                // The box is expected to carry the form's prefix followed by the error message of
                // the failed fetch.
                Assert.Equal("Failed to fetch centers: Failed to fetch centers", window.NextMessage(pump: true));
                window.Get<ComboBox>("comboBoxCenter").SelectedItem = "Center B";
                Assert.Equal("Failed to fetch batches: Failed to fetch batches", window.NextMessage(pump: true));
                // The service is called directly. Task.Run adopts the task it returns, so Wait
                // throws an AggregateException whose InnerException is the service's own
                // exception.
                AggregateException error = Assert.Throws<AggregateException>(() => Task.Run(() => new StudentService().RegisterStudentAsync(new StudentDto { name = "Asha Verma" })).Wait());
                Assert.Equal("Student Registration.", error.InnerException.Message);
            }
        }
    }
}
