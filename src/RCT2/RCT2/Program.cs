/*
 * Starts the taskbar bar form once per session: an optional pause, a named mutex that turns away a
 * second instance, removal of a file left by an update, and then the message loop.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;

namespace RCT2
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                // The updater starts the new file with wait and then exits; sleeping one second
                // gives that process time to end and free the mutex.
                if (args[0] == "wait")
                {
                    Thread.Sleep(1000);
                }
            }

            bool createdNew;
            Mutex mutex = new Mutex(true, "{351421D9-C72F-4634-9432-A53845E3B623}", out createdNew);
            if (createdNew == false)
            {
                MessageBox.Show("Only one instance of RCT2 can run at a time.", "RCT2", MessageBoxButtons.OK);
                return;
            }

            if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "\\RCT2_old.exe"))
            {
                File.Delete(Path.GetDirectoryName(Application.ExecutablePath) + "\\RCT2_old.exe");
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Bars());
            // Keeps the mutex reachable until Run returns, so garbage collection cannot free it
            // while the form is open.
            GC.KeepAlive(mutex);
        }
    }
}
