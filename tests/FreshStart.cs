using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RCT2.Tests
{
    // Each test starts as the program does on a new machine: a fresh current directory,
    // Settings back at its defaults with settings.rcts written by its static constructor,
    // and the stand-in's taskbar at the bottom of the screen.
    public abstract class FreshStart : IDisposable
    {
        private readonly List<Form> started = new List<Form>();

        protected FreshStart()
        {
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            Environment.SetEnvironmentVariable("TASKBAR_EDGE", null);
            typeof(Settings).TypeInitializer.Invoke(null, null);
        }

        // Starts the overlay as Program.Main does.
        protected Bars Start()
        {
            Bars bars = new Bars();
            started.Add(bars);
            return bars;
        }

        // Closes what the test opened, so that no timer of it runs on in the next test.
        public virtual void Dispose()
        {
            started.AddRange(System.Linq.Enumerable.Cast<Form>(Application.OpenForms));
            foreach (Form form in started)
            {
                form.Dispose();
            }
            File.Delete(SettingsFile);
            Directory.Delete(Environment.CurrentDirectory);
        }

        protected static string SettingsFile
        {
            get { return Environment.CurrentDirectory + "\\settings.rcts"; }
        }

        // The share of memory in use, as the RAM bar computes it for memType: virtual and physical (0),
        // physical (1) or virtual (2).
        protected static double MemoryInUse(int memType = 1)
        {
            Microsoft.VisualBasic.Devices.ComputerInfo info = new Microsoft.VisualBasic.Devices.ComputerInfo();
            double total = (memType != 1 ? info.TotalVirtualMemory : 0) + (memType != 2 ? info.TotalPhysicalMemory : 0);
            double free = (memType != 1 ? info.AvailableVirtualMemory : 0) + (memType != 2 ? info.AvailablePhysicalMemory : 0);
            return (total - free) / total;
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected static Control Find(Control form, string name)
        {
            return form.Controls.Find(name, true)[0];
        }

        // Runs act, answering every message box it shows with answer, a little slower than the
        // overlay's 100 ms positionTimer, as a user would; returns their texts.
        protected static List<string> Answering(DialogResult answer, Action act)
        {
            List<string> shown = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.GetType().Name == "MessageBoxForm" && form.Visible && form.DialogResult == DialogResult.None)
                    {
                        shown.Add(Field<string>(form, "msgbox_text"));
                        form.DialogResult = answer;
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Dispose();
            }
            return shown;
        }

        protected static void Pump(Func<bool> done)
        {
            for (DateTime end = DateTime.Now.AddSeconds(5); !done() && DateTime.Now < end; System.Threading.Thread.Sleep(5))
            {
                Application.DoEvents();
            }
        }

        protected static string SettingsLine(string name)
        {
            foreach (string line in File.ReadAllLines(SettingsFile))
            {
                if (line.StartsWith(name + "\t"))
                {
                    return line.Substring(name.Length + 1);
                }
            }
            return null;
        }
    }
}
