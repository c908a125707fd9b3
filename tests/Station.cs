using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PlcStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Primer.Tests
{
    // Primer as its Program starts it, beside the PLC stand-in (in-process, from plc-image.txt) and, where codes are given,
    // the camera stand-in. Each run has an AppDomain of its own, as it would have a process: Mono keeps the control that
    // completes every BackgroundWorker in a static of the domain, bound to the first thread with a message loop.
    sealed class Station : IDisposable
    {
        public readonly PlcServer Plc;
        public readonly ConcurrentQueue<string> PlcReports = new ConcurrentQueue<string>();
        public readonly Camera Camera;
        public readonly Panel Panel;
        private readonly AppDomain _domain;

        /// <summary>
        /// With plc false, Plc stays null, so Mode and Plc.Set cannot be used.
        /// </summary>
        public Station(bool plc = true, params string[] cameraCodes)
        {
            if (plc)
            {
                Plc = new PlcServer("plc-image.txt", PlcReports.Enqueue);
                Plc.Start();
            }
            // With no codes, Camera is null; tests that need a camera create their own.
            if (cameraCodes.Length > 0) Camera = new Camera(cameraCodes);
            _domain = AppDomain.CreateDomain("Primer", null, AppDomain.CurrentDomain.SetupInformation);
            // Panel derives from MarshalByRefObject, so every call runs inside the new domain.
            Panel = (Panel)_domain.CreateInstanceAndUnwrap(typeof(Panel).Assembly.FullName, typeof(Panel).FullName);
            Panel.Start();
        }

        /// <summary>
        /// Strips the 6-character "write " prefix.
        /// </summary>
        public string[] Writes => PlcReports.Where(r => r.StartsWith("write ")).Select(r => r.Substring(6)).ToArray();

        // Sets the mode word and waits until the form has read it.
        public void Mode(int dbw128, string label)
        {
            Plc.Set("DB21.DBW128 = " + dbw128);
            Assert.True(Until(() => Panel.Text("_lbl_rec1") == label));
        }

        /// <summary>
        /// Polls every 100 ms. First() or Last() on an empty sequence, and Invoke before the handle
        /// exists, throw InvalidOperationException, which counts as not yet.
        /// </summary>
        public static bool Until(Func<bool> condition, int seconds = 15)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                try
                {
                    if (condition()) return true;
                }
                catch (InvalidOperationException) { }
                Thread.Sleep(100);
            }
            return false;
        }

        public void Dispose()
        {
            Panel.Close();
            try
            {
                AppDomain.Unload(_domain);
            }
            catch (CannotUnloadAppDomainException) { }
            Plc?.Dispose();
            Camera?.Dispose();
        }
    }

    // Runs Program's entry point on a thread with its message loop, and works the form's controls by name on it.
    public class Panel : MarshalByRefObject
    {
        private Thread _loop;
        private Form1 _form;

        public void Start()
        {
            _loop = new Thread(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null));
            // Must be set before Start; Windows Forms needs an STA thread.
            _loop.SetApartmentState(ApartmentState.STA);
            _loop.Start();
            Assert.True(Station.Until(() => (_form = Application.OpenForms.OfType<Form1>().FirstOrDefault()) != null && _form.IsHandleCreated));
            // Returns only once the message loop processes a call.
            Ui(() => 0);
        }

        private T Ui<T>(Func<T> f) => (T)_form.Invoke(f);

        /// <summary>
        /// A missing name throws IndexOutOfRangeException, which Until does not swallow.
        /// </summary>
        private Control Find(string name) => _form.Controls.Find(name, true)[0];

        public string Text(string name) => Ui(() => Find(name).Text);

        public string ForeColor(string name) => Ui(() => Find(name).ForeColor.Name);

        public void Click(string name) => Ui(() => { ((Button)Find(name)).PerformClick(); return 0; });

        public void Check(string name, bool value) => Ui(() => ((CheckBox)Find(name)).Checked = value);

        public void ClickLabel(string name) => Ui(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(Find(name), new object[] { EventArgs.Empty }));

        /// <summary>
        /// Reads the private field _ccs by name, so renaming it breaks this.
        /// </summary>
        public bool CameraPortOpen() => ((CCS_Connection.CCS_Class)typeof(Form1).GetField("_ccs", BindingFlags.NonPublic | BindingFlags.Instance)
            .GetValue(_form)).port.IsOpen;

        public bool Exited(int milliseconds) => _loop.Join(milliseconds);

        public void Close()
        {
            // Invoke is skipped if the form has already exited, since it would then throw.
            if (_loop.IsAlive) Ui(() => { _form.Close(); return 0; });
            _loop.Join(10000);
        }
    }

    // The camera stand-in: socat's pty at the tests' CameraPort, camera.sh on its other side answering each "1".
    sealed class Camera : IDisposable
    {
        public const string Link = "/tmp/primer-camera-test";
        public readonly ConcurrentQueue<string> Received = new ConcurrentQueue<string>();
        private readonly Process _socat;

        public Camera(params string[] codes)
        {
            // Deleting a stale link makes the wait below wait for this socat.
            File.Delete(Link);
            _socat = Process.Start(new ProcessStartInfo("socat", $"PTY,link={Link},raw,echo=0 \"EXEC:bash camera.sh {string.Join(" ", codes)}\"")
            {
                UseShellExecute = false,
                RedirectStandardError = true
            });
            _socat.ErrorDataReceived += (s, e) =>
            {
                // 17 is the length of "camera received: ".
                if (e.Data != null && e.Data.StartsWith("camera received: ")) Received.Enqueue(e.Data.Substring(17));
            };
            _socat.BeginErrorReadLine();
            Assert.True(Station.Until(() => File.Exists(Link)));
        }

        public void Dispose()
        {
            if (!_socat.HasExited) _socat.Kill();
            _socat.WaitForExit();
        }
    }
}
