using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace A_HMI_V3_00.Tests
{
    /// <summary>
    /// The serial pair (socat) and the stand-in drive, started fresh; the program's port is opened
    /// on /dev/ttyUSB9 in the given protocol.
    /// </summary>
    internal sealed class Drive : IDisposable
    {
        private const string ProgramEnd = "/dev/ttyUSB9";
        private const string DriveEnd = "/tmp/ttyDRV";
        private readonly Process socat;
        private readonly Process drive;

        private Drive(bool rtu)
        {
            // Stale links are removed first so the wait below sees only links made by this socat.
            File.Delete(ProgramEnd);
            File.Delete(DriveEnd);
            this.socat = Process.Start("socat", "pty,raw,echo=0,ignoreeof,link=" + ProgramEnd + " pty,raw,echo=0,ignoreeof,link=" + DriveEnd);
            // Waits up to 100 times 50 ms, about five seconds. If the links never appear, the
            // drive cannot open its port and the ready check below fails.
            for (int i = 0; i < 100 && !(File.Exists(ProgramEnd) && File.Exists(DriveEnd)); i++)
                Thread.Sleep(50);
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Drive.exe") + "\" " + DriveEnd + (rtu ? " --rtu" : ""));
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            this.drive = Process.Start(start);
            // The drive prints ready only after opening its port. Waiting for that line keeps the
            // first request from going out before the drive listens.
            if (this.drive.StandardOutput.ReadLine() != "ready")
            {
                this.Dispose();
                throw new InvalidOperationException("The stand-in drive did not start.");
            }
            // SerialPort refuses a new PortName while it is open, so the port is closed before
            // being renamed.
            Module1.SerialPort1.Close();
            Module1.SerialPort1.PortName = ProgramEnd;
            Module1.SerialPort1.Open();
            // ProtocolMode is set to match the --rtu flag given to the drive: 1 with RTU, 0
            // without.
            Module1.ProtocolMode = rtu ? 1 : 0;
        }

        public static Drive Start(bool rtu)
        {
            return new Drive(rtu);
        }

        public void Dispose()
        {
            // The program's port is closed before the pty behind it goes away.
            Module1.SerialPort1.Close();
            if (!this.drive.HasExited)
                this.drive.Kill();
            // The kill command with no signal option sends SIGTERM, asking socat to stop.
            // WaitForExit then holds until the command has run.
            Process.Start("kill", this.socat.Id.ToString()).WaitForExit();
            this.drive.WaitForExit();
            this.socat.WaitForExit();
        }
    }

    /// <summary>
    /// Reaches the forms' private handlers and controls, and answers the modal dialogs and message
    /// boxes that handlers open.
    /// </summary>
    internal sealed class Ui : IDisposable
    {
        public static readonly List<string> Messages = new List<string>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        private readonly List<Form> handled = new List<Form>();
        private Exception failure;

        public static object Call(object form, string handler)
        {
            MethodInfo method = form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            // Handlers take (sender, e), and the type of e picks the argument built for them. It
            // is a user-closing FormClosingEventArgs, EventArgs.Empty, or a new instance from a
            // parameterless constructor. An unknown handler name leaves method null and throws
            // NullReferenceException here.
            Type type = method.GetParameters()[1].ParameterType;
            object args = type == typeof(FormClosingEventArgs) ? new FormClosingEventArgs(CloseReason.UserClosing, false)
                : type == typeof(EventArgs) ? EventArgs.Empty : Activator.CreateInstance(type);
            try
            {
                return method.Invoke(form, new object[] { form, args });
            }
            catch (TargetInvocationException ex)
            {
                // The handler's own exception is rethrown, so a test sees the real failure instead
                // of the reflection wrapper.
                throw ex.InnerException;
            }
        }

        public static T Get<T>(object form, string field)
        {
            // Finds public or private instance fields, such as designer controls, by name. A wrong
            // name throws NullReferenceException and a wrong T throws InvalidCastException.
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// While the result lives, act runs once on each form of type T that opens, and message
        /// boxes are closed with their texts kept in Messages.
        /// </summary>
        public static Ui Modal<T>(Action<T> act) where T : Form
        {
            Messages.Clear();
            Ui watch = new Ui();
            watch.timer.Interval = 50;
            // A WinForms timer ticks only while a message loop runs, such as a modal dialog's loop
            // or Pump, so answers arrive while the handler under test is blocked.
            watch.timer.Tick += delegate
            {
                try
                {
                    watch.Answer(act);
                }
                catch (Exception ex)
                {
                    // An exception thrown in a Tick handler would escape onto the message loop, so
                    // it is kept and rethrown from Dispose on the test's thread. A later failure
                    // replaces an earlier one.
                    watch.failure = ex;
                }
            };
            watch.timer.Start();
            return watch;
        }

        private void Answer<T>(Action<T> act) where T : Form
        {
            // OpenForms is copied because closing a form inside the loop changes that collection.
            List<Form> forms = new List<Form>(Application.OpenForms.Cast<Form>());
            foreach (Form form in forms)
            {
                // Any form whose type has a private msgbox_text field counts as a message box,
                // whatever T is. Its text is recorded before the form closes.
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(form));
                    form.Close();
                }
                else if (form is T && form.Modal && form == forms[forms.Count - 1] && !this.handled.Contains(form))
                {
                    // Only the newest open form, if it is modal and of type T, is answered. The
                    // handled list makes act run once per form even though the timer keeps firing
                    // while that form stays open.
                    this.handled.Add(form);
                    if (act != null)
                        act((T)form);
                }
            }
        }

        public void Dispose()
        {
            // The timer is disposed before any rethrow, so a failed watcher still stops ticking.
            this.timer.Dispose();
            if (this.failure != null)
                throw this.failure;
        }
    }
}
