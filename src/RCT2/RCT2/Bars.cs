/*
 * Sizes a borderless form to the taskbar's rectangle and draws one or two usage bars in it, each
 * showing memory, CPU or disk use as a share of the taskbar's length. The constructor reads
 * Settings, lays the form out and starts the timers. Each value timer calls calculateOne or
 * calculateTwo, which get a fraction from getPercent, pick one of three colours by threshold, and
 * then resize and place their bar. A position timer polls the taskbar and calls updateFormLocation
 * when the taskbar has moved or needsUpdate is set; that method redoes layout, intervals and both
 * bars. Colour changes can fade, using per-channel steps held in fields and applied by two fast
 * fade timers, and updates are checked on a background thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Pipes;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Timers;
using System.Diagnostics;

using Microsoft.VisualBasic.Devices;
using System.Threading;
using System.Net;

namespace RCT2
{
    public partial class Bars : Form
    {
        private SettingsEditor settingsEditor;
        private PositionHelper posHelper;
        private PerformanceCounter cpuCounter;
        private PerformanceCounter diskCounter;
        /// <summary>
        /// Number of steps a faded colour change is split into; each step moves a channel by a
        /// twentieth of its starting distance, rounded.
        /// </summary>
        private int fadeTicks = 20;
        /// <summary>
        /// Set to force a full relayout on the next position timer tick; updateFormLocation clears
        /// it.
        /// </summary>
        public bool needsUpdate;
        /// <summary>
        /// Last fraction read for each bar, normally from 0 to 1, as getPercent returns it.
        /// </summary>
        private double twoPercent;
        private double onePercent;
        /// <summary>
        /// Index of the colour each bar got last; -1 matches none of 0, 1 or 2, so the next
        /// calculation always applies a colour.
        /// </summary>
        private int twoLastColor = -1;
        private int oneLastColor = -1;
        /// <summary>
        /// Total bytes of the memory kind chosen by memoryType; getPercent divides by it, so
        /// updateMemoryData must run before any bar is calculated.
        /// </summary>
        private double totalMemory;
        private int memoryType;
        /// <summary>
        /// Target colours of the fades in progress.
        /// </summary>
        private Color oneNC;
        private Color twoNC;
        /// <summary>
        /// Signed per-tick change of each channel during a fade, so a fade can brighten or darken.
        /// </summary>
        private int onedr;
        private int onedg;
        private int onedb;
        private int twodr;
        private int twodg;
        private int twodb;


        public static IntPtr HWND_NOTOPMOST = new IntPtr(-2);
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter,
          int X, int Y, int W, int H, uint uFlags);


        public const int WS_EX_LAYERED = 0x80000;
        public const int LWA_ALPHA = 0x2;
        public const int LWA_COLORKEY = 0x1;

        private const int GWL_EXSTYLE = (-20);
        private const int WS_EX_TOOLWINDOW = 0x80;
        private const int WS_EX_APPWINDOW = 0x40000;

        [DllImport("dwmapi.dll", PreserveSig = false)]
        public static extern int DwmSetWindowAttribute
                (IntPtr hwnd, int attr, ref int attrValue, int attrSize);

        [DllImport("user32.dll")]
        public static extern int SetWindowLong(
                IntPtr window, int index, int value);

        [DllImport("user32.dll")]
        public static extern int GetWindowLong(
                System.IntPtr window, int index);

       [DllImport("user32.dll")]
       private static extern bool SetLayeredWindowAttributes(IntPtr hwnd, uint crKey, byte bAlpha, uint dwFlags);
       

        /// <summary>
        /// Members after the first take consecutive implicit values from 1, so
        /// DWMWA_EXCLUDED_FROM_PEEK is 12; inserting or reordering members changes the numbers
        /// passed to DWM.
        /// </summary>
        [Flags()]
        public enum DWMWINDOWATTRIBUTE
        {
            DWMWA_NCRENDERING_ENABLED = 1,
            DWMWA_NCRENDERING_POLICY,
            DWMWA_TRANSITIONS_FORCEDISABLED,
            DWMWA_ALLOW_NCPAINT,
            DWMWA_CAPTION_BUTTON_BOUNDS,
            DWMWA_NONCLIENT_RTL_LAYOUT,
            DWMWA_FORCE_ICONIC_REPRESENTATION,
            DWMWA_FLIP3D_POLICY,
            DWMWA_EXTENDED_FRAME_BOUNDS,
            DWMWA_HAS_ICONIC_BITMAP,
            DWMWA_DISALLOW_PEEK,
            DWMWA_EXCLUDED_FROM_PEEK,
            DWMWA_LAST
        }

        [Flags()]
        public enum DWMNCRenderingPolicy
        {
            UseWindowStyle,
            Disabled,
            Enabled,
            Last
        }

        /// <summary>
        /// Sets the DWM attribute that excludes the window from Aero Peek; the int is passed by
        /// reference together with its 4-byte size.
        /// </summary>
        public void RemoveFromAeroPeek(IntPtr Hwnd)
        {
            int attrValue = 2;
            Bars.DwmSetWindowAttribute(this.Handle, (int)DWMWINDOWATTRIBUTE.DWMWA_EXCLUDED_FROM_PEEK, ref attrValue, 4);
        }

        [DllImport("user32.dll")]
        public static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        [DllImport("user32.dll")]
        public static extern IntPtr FindWindowA(string ClassName, string WindowName);

        public Bars()
        {
            // XOR flips the layered style bit, so it is switched on only if it was off; reading
            // Handle here creates the window handle before InitializeComponent runs.
            SetWindowLong(this.Handle, GWL_EXSTYLE, GetWindowLong(this.Handle, GWL_EXSTYLE) ^ WS_EX_LAYERED); //TRANSPARENT
            // With LWA_ALPHA only the alpha byte counts, and here it is 0x80 out of 255; the
            // colour key of 0 is not used with this flag.
            SetLayeredWindowAttributes(this.Handle, 0, WS_EX_TOOLWINDOW, LWA_ALPHA);

            // Finds the desktop's Progman window and reparents this form under it.
            IntPtr progman = FindWindowA("Progman", "Program Manager");
            SetParent(this.Handle, progman);

            // The counters are created before anything reads them through getPercent.
            cpuCounter = new PerformanceCounter("Processor", "% Processor Time", "_Total");
            diskCounter = new PerformanceCounter("PhysicalDisk", "% Disk Time", "_Total");
            InitializeComponent();
            RemoveFromAeroPeek(this.Handle);
            int ex_style = (int)GetWindowLong(this.Handle, GWL_EXSTYLE);
            SetWindowLong(this.Handle, GWL_EXSTYLE, ex_style | WS_EX_TOOLWINDOW);
            // Menu items are wired by index, so the Settings and Exit handlers depend on this add
            // order; the version item gets no handler.
            contextMenu1.MenuItems.Add("v2.2.2");
            contextMenu1.MenuItems.Add("Settings");
            contextMenu1.MenuItems[1].Click +=new EventHandler(Bars_Click);
            contextMenu1.MenuItems.Add("Exit");
            contextMenu1.MenuItems[2].Click += new EventHandler(Bars2_Click);
            notifyIcon1.ContextMenu = contextMenu1;
            posHelper = new PositionHelper();
            settingsEditor = new SettingsEditor(this);
            // Settings must be loaded before the side, memory type and bar settings are read, and
            // totalMemory must be set before updateFormLocation calculates any bar.
            Settings.readSettings();
            // Side codes: 0 bottom, 1 left, 2 top, 3 right.
            Settings.side = posHelper.TaskbarSide();
            updateMemoryData(Settings.memType);
            updateFormLocation();
            calculateOne();
            calculateTwo();
            oneTimer.Start();
            twoTimer.Start();
            positionTimer.Start();
            if (Settings.OptionsAtStartup)
            {
                settingsEditor.ShowDialog();
            }

            if (Settings.autoUpdate)
            {
                // TimeSpan.Days counts whole days, so a check runs only after 24 hours have passed
                // since the last successful one; forced false keeps it silent when nothing newer
                // exists.
                if ((DateTime.Now - Settings.lastUpdate).Days >= 1)
                {
                    Thread checkUpdates = new Thread(new ParameterizedThreadStart(this.checkUpdates));
                    checkUpdates.Start(false);
                }
            }
        }

        /// <summary>
        /// When the published version is newer and the user agrees, the running file is renamed to
        /// RCT2_old.exe and the new one is downloaded under the old name. The new file is started
        /// with the wait argument, so Program.Main pauses before taking the single-instance mutex,
        /// and then this process exits. Setting forced also reports when no update exists.
        /// </summary>
        public void checkUpdates(object _forced)
        {
            bool forced = (bool)_forced;
            bool renamed = false;

            try
            {
                WebClient wc = new WebClient();

                var currentVersion = new Version(Application.ProductVersion);
                string versionData = wc.DownloadString("http://updates.example/RCT2/version.html");
                // Keeps only the text before the marker; if the marker is missing, IndexOf returns
                // -1, Remove throws and control goes to the catch.
                versionData = versionData.Remove(versionData.IndexOf("\r\n<!-- Hosting24 "));
               
                // Version compares component by component, so 2.10 counts as newer than 2.9.
                var latestVersion = new Version(versionData);
                if (latestVersion > currentVersion)
                {
                    if (MessageBox.Show("A new version is available. Would you like to download and apply the update now?", "Updater", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        File.Move(Application.ExecutablePath, Path.GetDirectoryName(Application.ExecutablePath) + "\\RCT2_old.exe");
                        // Set right after the rename so the catch knows whether the old file must
                        // be put back.
                        renamed = true;
                        wc.DownloadFile("https://updates.example/RCT2/RCT2.exe", Path.GetDirectoryName(Application.ExecutablePath) + "\\RCT2.exe");
                        Process.Start(Path.GetDirectoryName(Application.ExecutablePath) + "\\RCT2.exe", "wait");
                        notifyIcon1.Visible = false;
                        Environment.Exit(0);
                    }
                }
                else if (forced)
                {
                    MessageBox.Show("No updates are available at the current time.", "Updater");
                }

                // Reached only when nothing threw, so a failed check is tried again at the next
                // start.
                Settings.lastUpdate = DateTime.Now;
                Settings.writeSettings();
            }
            catch
            {
                if (renamed) //the update failed after the program was renamed: put it back in place of what was downloaded
                {
                    // File.Delete does nothing when the download never created the file.
                    File.Delete(Path.GetDirectoryName(Application.ExecutablePath) + "\\RCT2.exe");
                    File.Move(Path.GetDirectoryName(Application.ExecutablePath) + "\\RCT2_old.exe", Application.ExecutablePath);
                }
                // A failed automatic check before any rename shows nothing.
                if (forced || renamed)
                {
                    MessageBox.Show("Could not check for updates. Please check your internet connection and proxy settings.");
                }
            }
        }

        /// <summary>
        /// Intervals are in milliseconds; a value of zero or less makes the Interval setter throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void setTimers()
        {
            oneTimer.Interval = Settings.oneSettings.timer;
            twoTimer.Interval = Settings.twoSettings.timer;
        }

        /// <summary>
        /// Type 0 adds the virtual and physical totals, type 1 uses physical only, and any other
        /// value uses virtual. getPercent maps available memory the same way, so used and total
        /// always count the same kind.
        /// </summary>
        public void updateMemoryData(int type)
        {
            ComputerInfo CI = new Microsoft.VisualBasic.Devices.ComputerInfo();
            memoryType = type;

            if (type == 0)
            {
                totalMemory = CI.TotalVirtualMemory + CI.TotalPhysicalMemory;
            }
            else if (type == 1)
            {
                totalMemory = CI.TotalPhysicalMemory;
            }
            else // type == 2
            {
                totalMemory = CI.TotalVirtualMemory;
            }
        }

        /// <summary>
        /// Sets bar sizes across the taskbar and bar positions; sizes along it are left to
        /// calculateOne and calculateTwo.
        /// </summary>
        public void updateBarLocations() //Should execute after changing bar widths or changing bar layout
        {
            // Single-bar mode: twoTimer stops, and bar2 is shrunk to nothing and given the form's
            // TransparencyKey colour, so anything left of it is drawn see-through.
            if (Settings.oneSettings.varIndex == Settings.twoSettings.varIndex)
            {
                oneTimer.Start();
                twoTimer.Stop();
                bar2.Width = 0;
                bar2.Height = 0;
                bar2.BackColor = Color.FromArgb(168, 63, 110);

                if (Settings.side == 0 || Settings.side == 2) //If side is bottom or top
                {
                    bar1.Height = Height;
                }
                else
                {
                    bar1.Width = Width;
                }
            }
            else
            {
                twoTimer.Start();

                if (Settings.side == 0 || Settings.side == 2) //If side is bottom or top
                {
                    if (Settings.splitByHeight)
                    {
                        // Stacked: each bar takes half the taskbar height, with bar2 below bar1; a
                        // 40-pixel taskbar gives two 20-pixel rows, and bar2 sits at y 20.
                        bar1.Height = bar2.Height = posHelper.TaskbarSize().Height / 2;

                        if (Settings.oneSettings.leftAligned == true)
                        {
                            bar1.Location = new Point(0, 0);
                        }
                        else
                        {
                            bar1.Location = new Point(Width - bar1.Width, 0);
                        }

                        if (Settings.twoSettings.leftAligned == true)
                        {
                            bar2.Location = new Point(0, bar1.Height);
                        }
                        else
                        {
                            bar2.Location = new Point(Width - bar2.Width, bar1.Height);
                        }
                    }
                    else
                    {
                        // Side by side: bar1 uses the left half and bar2 the right half, and right
                        // alignment anchors a bar at the right edge of its half.
                        bar1.Height = bar2.Height = posHelper.TaskbarSize().Height;

                        if (Settings.oneSettings.leftAligned == true)
                        {
                            bar1.Location = new Point(0, 0);
                        }
                        else
                        {
                            bar1.Location = new Point(Width / 2 - bar1.Width, 0);
                        }

                        if (Settings.twoSettings.leftAligned == true)
                        {
                            bar2.Location = new Point(Width / 2, 0);
                        }
                        else
                        {
                            bar2.Location = new Point(Width - bar2.Width, 0);
                        }
                    }
                }
                else
                {
                    // On a vertical taskbar, splitByHeight false gives two columns of half the
                    // width, and leftAligned anchors a bar at the bottom instead of the top.
                    if (Settings.splitByHeight == false)
                    {
                        bar1.Width = bar2.Width = Width / 2;

                        if (Settings.oneSettings.leftAligned == true)
                        {
                            bar1.Location = new Point(0, Height - bar1.Height);
                        }
                        else
                        {
                            bar1.Location = new Point(0, 0);
                        }

                        if (Settings.twoSettings.leftAligned == true)
                        {
                            bar2.Location = new Point(bar1.Width, Height - bar2.Height);
                        }
                        else
                        {
                            bar2.Location = new Point(bar1.Width, 0);
                        }
                    }
                    else
                    {
                        // Stacked on a vertical taskbar: bar1 is in the upper half and bar2 in the
                        // lower half, each at full width.
                        bar1.Width = bar2.Width = Width;

                        if (Settings.oneSettings.leftAligned == true)
                        {
                            bar1.Location = new Point(0, Height / 2 - bar1.Height);
                        }
                        else
                        {
                            bar1.Location = new Point(0, 0);
                        }

                        if (Settings.twoSettings.leftAligned == true)
                        {
                            bar2.Location = new Point(0, Height - bar2.Height);
                        }
                        else
                        {
                            bar2.Location = new Point(0, Height / 2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Covers the taskbar's current rectangle with the form, then redoes layout, timer
        /// intervals and the bars. The last colours are reset to -1 so that the next calculation
        /// reapplies a colour even when the threshold band is unchanged, which picks up edited
        /// colour settings.
        /// </summary>
        public void updateFormLocation()
        {
            Settings.side = posHelper.TaskbarSide();
            if (Settings.HideIcon == true)
            {
                notifyIcon1.Visible = false;
            }
            else
            {
                notifyIcon1.Visible = true;
            }
            Location = posHelper.TaskbarPosition();
            Size = posHelper.TaskbarSize();
            settingsEditor.changeLabel();
            updateBarLocations();
            setTimers();
            oneLastColor = -1;
            twoLastColor = -1;
            calculateOne();
            // bar2 is calculated only when it shows a separate variable; in single-bar mode it
            // stays hidden.
            if (Settings.oneSettings.varIndex != Settings.twoSettings.varIndex)
            {
                calculateTwo();
            }
            needsUpdate = false;
        }

        /// <summary>
        /// Runs every 100 ms, the Timer default, since no interval is set; only a change of
        /// position is detected here, and other changes rely on needsUpdate.
        /// </summary>
        private void positionTimer_Tick(object sender, EventArgs e)
        {
            Point newPosition = posHelper.TaskbarPosition();
            if (this.Location != newPosition)
            {
                needsUpdate = true;
            }

            if (needsUpdate == true)
            {
                updateFormLocation();
            }
        }

        private void ramTimer_Tick(object sender, EventArgs e)
        {
            calculateOne();
        }

        private void cpuTimer_Tick(object sender, EventArgs e)
        {
            calculateTwo();
        }

        /// <summary>
        /// Returns the used fraction for the value selected by index: 0 is memory, 1 is CPU, 2 is
        /// disk, and anything else gives 0. For memory, 16 GB total with 4 GB available gives (16 -
        /// 4) / 16 = 0.75.
        /// </summary>
        private double getPercent(int index)
        {
            if (index == 0) //Memory in Use
            {
                ComputerInfo CI = new Microsoft.VisualBasic.Devices.ComputerInfo();
                double Avail = memoryType == 0 ? CI.AvailableVirtualMemory + CI.AvailablePhysicalMemory : memoryType == 1 ? CI.AvailablePhysicalMemory : CI.AvailableVirtualMemory; //free memory of the kind that totalMemory counts
                return ((totalMemory - Avail) / totalMemory);
            }
            else if (index == 1) //CPU in Use
            {
                // Counters report percents, so dividing by 100 gives a fraction; the first
                // NextValue call on a counter returns 0.
                return (cpuCounter.NextValue() / 100);
            }
            else if (index == 2) //Disk in Use
            {
                return (diskCounter.NextValue() / 100);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Reads bar1's fraction and picks a colour band. When the band has changed, it starts a
        /// fade or sets the colour directly, and then it resizes and anchors bar1 along the
        /// taskbar.
        /// </summary>
        private void calculateOne()
        {
            onePercent = getPercent(Settings.oneSettings.varIndex);
            int newColour;
            // Thresholds are whole percents and the comparisons are strict: with percents {50,
            // 80}, 65% and exactly 80% give colour 1, while 81% gives colour 2.
            if (onePercent * 100 > Settings.oneSettings.percents[1])
            {
                newColour = 2;
            }
            else if (onePercent * 100 > Settings.oneSettings.percents[0])
            {
                newColour = 1;
            }
            else
            {
                newColour = 0;
            }

            if (newColour != oneLastColor)
            {
                if (Settings.fade == true)
                {
                    // Steps start from the current colour, so a fade begun during another fade
                    // continues from where that one left the bar; R from 40 to 200 gives (200 -
                    // 40) / 20 = 8 per tick.
                    oneNC = Settings.oneSettings.colours[newColour];
                    onedr = (int)(Math.Round(((double)(oneNC.R - bar1.BackColor.R) / (double)fadeTicks)));
                    onedg = (int)(Math.Round(((double)(oneNC.G - bar1.BackColor.G) / (double)fadeTicks)));
                    onedb = (int)(Math.Round(((double)(oneNC.B - bar1.BackColor.B) / (double)fadeTicks)));
                    oneFadeTimer.Start();
                }
                else
                {
                    bar1.BackColor = Settings.oneSettings.colours[newColour];
                }
            }
            // Stored even while a fade runs, so each band change starts only one fade.
            oneLastColor = newColour;

            if (Settings.side == 0 || Settings.side == 2)
            {
                // Full width is used when bar1 is alone or the bars are stacked; otherwise bar1
                // only has the left half.
                if ((Settings.oneSettings.varIndex == Settings.twoSettings.varIndex) || Settings.splitByHeight == true)
                {
                    // 0.42 of a 1920-pixel taskbar gives 806.4, which the cast truncates to 806.
                    bar1.Width = (int)(onePercent * this.Width);

                    if (Settings.oneSettings.leftAligned == true)
                    {
                        bar1.Location = new Point(0, 0);
                    }
                    else
                    {
                        bar1.Location = new Point(Width - bar1.Width, 0);
                    }
                }
                else
                {
                    // Width / 2 is integer division done before the multiply, so a width of 1921
                    // gives a half of 960.
                    bar1.Width = (int)(onePercent * (this.Width / 2));

                    if (Settings.oneSettings.leftAligned == true)
                    {
                        bar1.Location = new Point(0, 0);
                    }
                    else
                    {
                        bar1.Location = new Point(Width / 2 - bar1.Width, 0);
                    }
                }
            }
            else
            {
                // On a vertical taskbar the axes swap: full height when alone or in columns, half
                // height when stacked, and leftAligned anchors the bar at the bottom.
                if ((Settings.oneSettings.varIndex == Settings.twoSettings.varIndex) || Settings.splitByHeight == false)
                {
                    bar1.Height = (int)(onePercent * this.Height);

                    if (Settings.oneSettings.leftAligned == true)
                    {
                        bar1.Location = new Point(0, Height - bar1.Height);
                    }
                    else
                    {
                        bar1.Location = new Point(0, 0);
                    }
                }
                else
                {
                    bar1.Height = (int)(onePercent * (this.Height / 2));

                    if (Settings.oneSettings.leftAligned == true)
                    {
                        bar1.Location = new Point(0, Height / 2 - bar1.Height);
                    }
                    else
                    {
                        bar1.Location = new Point(0, 0); 
                    }
                   
                }
            }
        }

        /// <summary>
        /// Follows the same steps as calculateOne for bar2, which always takes the second slot: the
        /// right half or lower row on a horizontal taskbar, and the right column or lower half on a
        /// vertical one.
        /// </summary>
        private void calculateTwo()
        {
            twoPercent = getPercent(Settings.twoSettings.varIndex);

            int newColour;
            if (twoPercent * 100 > Settings.twoSettings.percents[1])
            {
                newColour = 2;
            }
            else if (twoPercent * 100 > Settings.twoSettings.percents[0])
            {
                newColour = 1;
            }
            else
            {
                newColour = 0;
            }

            if (newColour != twoLastColor)
            {
                if (Settings.fade == true)
                {
                    twoNC = Settings.twoSettings.colours[newColour];
                    twodr = (int)(Math.Round(((double)(twoNC.R - bar2.BackColor.R) / (double)fadeTicks)));
                    twodg = (int)(Math.Round(((double)(twoNC.G - bar2.BackColor.G) / (double)fadeTicks)));
                    twodb = (int)(Math.Round(((double)(twoNC.B - bar2.BackColor.B) / (double)fadeTicks)));
                    twoFadeTimer.Start();
                }
                else
                {
                    bar2.BackColor = Settings.twoSettings.colours[newColour];
                }
            }
            twoLastColor = newColour;

            if (Settings.side == 0 || Settings.side == 2)
            {
                if (Settings.splitByHeight == true)
                {
                    bar2.Width = (int)(twoPercent * this.Width);

                    if (Settings.twoSettings.leftAligned == true)
                    {
                        bar2.Location = new Point(0, this.Height / 2);
                    }
                    else
                    {
                        bar2.Location = new Point(this.Width - bar2.Width, this.Height / 2);
                    }
                }
                else
                {
                    // Halves the product instead of halving Width first, so 0.5 of 1921 gives 480.
                    bar2.Width = (int)((twoPercent * this.Width) / 2);

                    if (Settings.twoSettings.leftAligned == true)
                    {
                        bar2.Location = new Point(this.Width / 2, 0);
                    }
                    else
                    {
                        bar2.Location = new Point(this.Width - bar2.Width, 0);
                    }
                }
            }
            else
            {
                if (Settings.splitByHeight == true)
                {
                    // Stacked on a vertical taskbar, bar2 can fill at most the lower half.
                    bar2.Height = (int)((twoPercent * this.Height) / 2);

                    if (Settings.twoSettings.leftAligned == true)
                    {
                        bar2.Location = new Point(0, this.Height - bar2.Height);
                    }
                    else
                    {
                        bar2.Location = new Point(0, this.Height / 2);
                    }
                }
                else
                {
                    bar2.Height = (int)(twoPercent * this.Height);

                    if (Settings.twoSettings.leftAligned == true)
                    {
                        bar2.Location = new Point(this.Width / 2, this.Height - bar2.Height);
                    }
                    else
                    {
                        bar2.Location = new Point(this.Width / 2, 0); 
                    }
                }
            }


        }

        /// <summary>
        /// Shows the editor if it is hidden and brings it forward in either case.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (settingsEditor.Visible == false)
            {
                settingsEditor.Show();
                settingsEditor.Activate();
            }
            else
            {
                settingsEditor.Activate();
            }

        }

        /// <summary>
        /// The menu item only shows a hidden editor; an editor that is already open is not
        /// activated.
        /// </summary>
        private void Bars_Click(object sender, EventArgs e)
        {
            if (settingsEditor.Visible == false)
            {
                settingsEditor.Show();
                settingsEditor.Activate();
            }
        }

        private void Bars2_Click(object sender, EventArgs e)
        {
            // The icon is hidden first so it leaves the tray before the process ends.
            notifyIcon1.Visible = false;
            //Exit the application
            Environment.Exit(0);
        }

        /// <summary>
        /// Every 5 ms, moves bar2 one step toward twoNC. It stops when each channel is within 20 of
        /// the target or when a step would leave the range 0 to 255, so a fade ends near the target
        /// rather than on it: R stepping by 8 from 40 toward 200 stops at 184.
        /// </summary>
        private void cpuFadeTimer_Tick(object sender, EventArgs e)
        {
            if (Math.Abs(bar2.BackColor.R - twoNC.R) < 20 && Math.Abs(bar2.BackColor.G - twoNC.G) < 20 && Math.Abs(bar2.BackColor.B - twoNC.B) < 20)
            {
                twoFadeTimer.Stop();
            }
            else if (!(((bar2.BackColor.R + twodr) >= 0) && ((bar2.BackColor.G + twodg) >= 0) && ((bar2.BackColor.B + twodb) >= 0) && ((bar2.BackColor.R + twodr) <= 255) && ((bar2.BackColor.G + twodg) <= 255) && ((bar2.BackColor.B + twodb) <= 255)))
            {
                twoFadeTimer.Stop();
            }
            else
            {
                bar2.BackColor = Color.FromArgb((bar2.BackColor.R + twodr), (bar2.BackColor.G + twodg), (bar2.BackColor.B + twodb));
            }
        }

        /// <summary>
        /// The same stepping and stopping rules as for bar2, applied to bar1 with oneNC and the
        /// one* steps.
        /// </summary>
        private void ramFadeTimer_Tick(object sender, EventArgs e)
        {
            if (Math.Abs(bar1.BackColor.R - oneNC.R) < 20 && Math.Abs(bar1.BackColor.G - oneNC.G) < 20 && Math.Abs(bar1.BackColor.B - oneNC.B) < 20)
            {
                oneFadeTimer.Stop();
            }
            else if (!(((bar1.BackColor.R + onedr) >= 0) && ((bar1.BackColor.G + onedg) >= 0) && ((bar1.BackColor.B + onedb) >= 0) && ((bar1.BackColor.R + onedr) <= 255) && ((bar1.BackColor.G + onedg) <= 255) && ((bar1.BackColor.B + onedb) <= 255)))
            {
                oneFadeTimer.Stop();
            }
            else
            {
                bar1.BackColor = Color.FromArgb((bar1.BackColor.R + onedr), (bar1.BackColor.G + onedg), (bar1.BackColor.B + onedb));
            }
        }
    }
}
