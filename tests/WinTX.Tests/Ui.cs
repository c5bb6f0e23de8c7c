using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Win_10_Tweaker;

namespace WinTX.Tests
{
    /// <summary>Drives the program's main window as its user would, through its own members.</summary>
    internal static class Ui
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// A shown main window whose start sequence has run to its end. The start reads the
        /// command line, where the runner's relative "WinTX.Tests.dll" stands: away from its
        /// folder it names no file.
        /// </summary>
        public static Form1 StartedForm()
        {
            Directory.SetCurrentDirectory(Path.GetTempPath());
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Mono posts every continuation to one control made on the first thread that used the
            // context; xunit may run this test on another thread, so the control is made here.
            Control marshal = new Control();
            marshal.CreateControl();
            typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", Any).SetValue(null, marshal);
            Settings.Config.SettingsKey.SetValue("First Run Agreement", "true");
            Form1 form = new Form1();
            // Each localisation takes the program lock on this thread: give it back for a later
            // test on another thread.
            form.Disposed += (sender, e) =>
            {
                try
                {
                    while (true)
                    {
                        Ui.Get<Mutex>(typeof(CleanupHelper), "mutex").ReleaseMutex();
                    }
                }
                catch (Exception)
                {
                }
            };
            form.Show();
            Ui.PumpUntil(() => !Ui.Get<System.Windows.Forms.Timer>(form, "mainTimer").Enabled && form.Opacity >= 0.97);
            return form;
        }

        public static object Call(object target, string method, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            return type.GetMethod(method, Any).Invoke(target is Type ? null : target, args);
        }

        public static T Get<T>(object target, string name)
        {
            Type type = target as Type ?? target.GetType();
            object owner = target is Type ? null : target;
            FieldInfo field = type.GetField(name, Any);
            return (T)(field != null ? field.GetValue(owner) : type.GetProperty(name, Any).GetValue(owner));
        }

        /// <summary>Runs the window's messages until the condition holds (at most 20 s).</summary>
        public static void PumpUntil(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed > TimeSpan.FromSeconds(20))
                {
                    throw new TimeoutException();
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
