using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RCT2.Tests
{
    // Each test starts as the program does on a new machine: a fresh current directory,
    // Settings back at its defaults with settings.rcts written by its static constructor,
    // and the stand-in's taskbar at the bottom of the screen.
    public abstract class FreshStart
    {
        protected FreshStart()
        {
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            Environment.SetEnvironmentVariable("TASKBAR_EDGE", null);
            typeof(Settings).TypeInitializer.Invoke(null, null);
        }

        protected static string SettingsFile
        {
            get { return Environment.CurrentDirectory + "\\settings.rcts"; }
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(owner);
        }

        protected static Control Find(Control form, string name)
        {
            return form.Controls.Find(name, true)[0];
        }
    }
}
