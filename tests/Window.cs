using MantraSampleWinFormsApp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MantraSampleWinFormsApp.Tests
{
    /// <summary>
    /// MainForm shown as Program shows it, with the scanner stand-in's finger image at Image.
    /// It calls the form's handlers as its buttons do, and answers each message box with OK,
    /// keeping its text (Mono's message box holds it in msgbox_text).
    /// </summary>
    sealed class Window : IDisposable
    {
        public readonly string Image = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
        public readonly MainForm Form;
        private readonly List<string> _messages = new List<string>();
        private readonly HashSet<Form> _answered = new HashSet<Form>();
        private readonly System.Threading.Timer _okPresser;
        /// <summary>Whether a thread other than the window's own has written the status line.</summary>
        public bool StatusWrittenOffItsThread;

        public Window(bool withFinger = true)
        {
            if (withFinger) MakeFinger(Image);
            Environment.SetEnvironmentVariable("MFS100_IMAGE", Image);
            Form = new MainForm();
            Form.Show();
            Get<Label>("lblStatus").TextChanged += (sender, e) => StatusWrittenOffItsThread |= ((Control)sender).InvokeRequired;
            // Away from the Username box, whose LostFocus fetches the centers.
            Get<TextBox>("textBoxName").Focus();
            _okPresser = new System.Threading.Timer(_ => PressOk(), null, 50, 50);
        }

        /// <summary>An image 50 high of ridges two pixels wide.</summary>
        public static void MakeFinger(string path, int width = 40)
        {
            using (Bitmap finger = new Bitmap(width, 50))
            {
                for (int y = 0; y < 50; y++)
                    for (int x = 0; x < width; x++)
                        finger.SetPixel(x, y, x / 2 % 2 == 0 ? Color.Black : Color.White);
                finger.Save(path, ImageFormat.Png);
            }
        }

        private static readonly FieldInfo MessageText = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
            .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);

        private static List<Form> OpenMessageBoxes()
        {
            while (true)
            {
                try { return Application.OpenForms.Cast<Form>().Where(form => form.Visible && MessageText.DeclaringType.IsInstanceOfType(form)).ToList(); }
                catch (InvalidOperationException) { }
            }
        }

        private void PressOk()
        {
            foreach (Form box in OpenMessageBoxes())
            {
                if (_answered.Add(box)) lock (_messages) _messages.Add((string)MessageText.GetValue(box));
                box.BeginInvoke((Action)box.Close);
            }
        }

        /// <summary>Types into the Username box and leaves it, as the operator does.</summary>
        public void EnterUsername(string username)
        {
            TextBox box = Get<TextBox>("textBoxUsername");
            box.Focus();
            box.Text = username;
            Get<TextBox>("textBoxName").Focus();
        }

        public T Get<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public string DataFile(string name)
        {
            return Path.Combine(Get<string>("_dataPath"), name);
        }

        public void Click(string handler)
        {
            typeof(MainForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Form, new object[] { Form, EventArgs.Empty });
        }

        /// <summary>Clicks and returns the message box that the click shows.</summary>
        public string ClickForMessage(string handler, bool pump = false)
        {
            Click(handler);
            return NextMessage(pump);
        }

        /// <summary>
        /// Waits for the next message box. Pump runs this thread's message loop meanwhile, which an
        /// awaiting handler and the scanner callbacks' Invoke need; without it a box that a scanner
        /// thread shows itself is waited for without drawing here at the same time (Mono's drawing
        /// library is not safe across threads).
        /// </summary>
        public string NextMessage(bool pump = false)
        {
            WaitFor(() => { lock (_messages) return _messages.Count > 0; }, pump);
            lock (_messages)
            {
                string message = _messages[0];
                _messages.RemoveAt(0);
                return message;
            }
        }

        /// <summary>Waits until the condition holds, running the window's message loop if pump.</summary>
        public static void WaitFor(Func<bool> condition, bool pump = true)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(clock.Elapsed < TimeSpan.FromSeconds(10), "timed out");
                if (pump) Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            Form.Close();
            WaitFor(() => OpenMessageBoxes().Count == 0, pump: false);
            _okPresser.Dispose();
        }
    }
}
