/*
 * Keeps the program's settings in public static fields with built-in defaults, and saves and loads
 * them as a tab-separated text file named settings.rcts in the current working directory. The
 * static constructor runs before the first use of any member and writes the defaults to a new file
 * if none exists, so a first readSettings call finds a file to open. writeSettings writes one
 * key-tab-value line per setting, and readSettings matches each line's key back to its field. A
 * line that fails to parse or is out of range shows a message box and leaves that field unchanged,
 * and reading continues with the next line.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RCT2
{

    public static class Settings
    {

        #region settings variables

        public static int memType = 1;

        public static bool splitByHeight = true;

        public static bool OptionsAtStartup = false;

        public static bool autoUpdate = true;

        /// <summary>
        /// The default is two days before the class was initialized; only the short date is saved,
        /// so the time of day is lost when the file is read back.
        /// </summary>
        public static DateTime lastUpdate = DateTime.Now.AddDays(-2);

        public static bool fade = true;

        public static bool HideIcon = false;

        public static int side = 0;

        /// <summary>
        /// The writer and reader index percents[0..1] and colours[0..2], so each instance needs at
        /// least two percents and three colours.
        /// </summary>
        public static BarSettings oneSettings = new BarSettings(1000, new int[] { 50, 75 }, new Color[] { Color.CadetBlue, Color.Orange, Color.Red }, 1, false);

        public static BarSettings twoSettings = new BarSettings(10000, new int[] { 60, 80 }, new Color[] { Color.LimeGreen, Color.Orange, Color.Red }, 0, false);

        private static StreamWriter sw;

        private static StreamReader sr;

        #endregion

        static Settings()
        {
            // The path depends on Environment.CurrentDirectory when the class is first used, not
            // on where the executable lives.
            if (!File.Exists(Environment.CurrentDirectory + "\\settings.rcts"))
            {
                writeSettings();
            }
        }

        #region Sub for writing settings file

        /// <summary>
        /// Rewrites the whole file from the current field values each time, so every setting is
        /// written and none is appended.
        /// </summary>
        public static void writeSettings() //writes the settings file when the user changes settings
        {

            // A StreamWriter opened on a path without an append flag truncates any existing
            // settings.rcts.
            sw = new StreamWriter(Environment.CurrentDirectory + "\\settings.rcts");
            sw.WriteLine("oneIndex" + "\t" + oneSettings.varIndex);
            // A bool is written as "True" or "False", which Convert.ToBoolean in readSettings
            // accepts.
            sw.WriteLine("oneLeftAlign" + "\t" + oneSettings.leftAligned);
            sw.WriteLine("oneTimer" + "\t" + oneSettings.timer);
            sw.WriteLine("onePercents" + "\t" + oneSettings.percents[0] + "\t" + oneSettings.percents[1]);
            // Colours are stored as signed 32-bit ARGB integers; for example, Color.Red gives
            // 0xFFFF0000, which is written as -65536 and read back with Color.FromArgb.
            sw.WriteLine("oneColours" + "\t" + oneSettings.colours[0].ToArgb() + "\t" + oneSettings.colours[1].ToArgb() + "\t" + oneSettings.colours[2].ToArgb());
            sw.WriteLine("twoIndex" + "\t" + twoSettings.varIndex);
            sw.WriteLine("twoLeftAlign" + "\t" + twoSettings.leftAligned);
            sw.WriteLine("twoTimer" + "\t" + twoSettings.timer);
            sw.WriteLine("twoPercents" + "\t" + twoSettings.percents[0] + "\t" + twoSettings.percents[1]);
            sw.WriteLine("twoColours" + "\t" + twoSettings.colours[0].ToArgb() + "\t" + twoSettings.colours[1].ToArgb() + "\t" + twoSettings.colours[2].ToArgb());

            sw.WriteLine("memType" + "\t" + memType);
            sw.WriteLine("splitByHeight" + "\t" + splitByHeight);
            sw.WriteLine("OptionsAtStartup" + "\t" + OptionsAtStartup);

            sw.WriteLine("autoUpdate" + "\t" + autoUpdate);
            // ToShortDateString formats with the current culture and DateTime.Parse in
            // readSettings parses with it too, so the date only reads back the same under the same
            // culture.
            sw.WriteLine("lastUpdate" + "\t" + lastUpdate.ToShortDateString());

            sw.WriteLine("fade" + "\t" + fade);
            sw.WriteLine("HideIcon" + "\t" + HideIcon);

            sw.Flush();
            sw.Close();
        }

        #endregion

        #region Sub for reading settings file


        /// <summary>
        /// Line order does not matter; if a key appears twice, the later valid line wins.
        /// </summary>
        public static void readSettings()
        {

            sr = new StreamReader(Environment.CurrentDirectory + "\\settings.rcts");


            string line;
            string[] s;

            int tmp;


            while (!sr.EndOfStream)
            {

                // Trim also strips tabs, so a line such as "memType<TAB>" with an empty value
                // becomes "memType", and the s[1] access below throws and reaches the catch.
                line = sr.ReadLine().Trim();

                // Blank lines are skipped, and so are lines that hold only whitespace once
                // trimmed.
                if (line != "")
                {

                    // The key is s[0] and the values follow it; a line whose key matches no branch
                    // is ignored without any message.
                    s = line.Split('\t');

                    try
                    {

                        if (s[0] == "twoColours")
                        {

                            // The colours are assigned one at a time, so if s[3] is missing,
                            // colours 0 and 1 are already updated when the exception is thrown.
                            twoSettings.colours[0] = Color.FromArgb(Convert.ToInt32(s[1]));

                            twoSettings.colours[1] = Color.FromArgb(Convert.ToInt32(s[2]));

                            twoSettings.colours[2] = Color.FromArgb(Convert.ToInt32(s[3]));

                        }
                        else if (s[0] == "oneColours")
                        {

                            oneSettings.colours[0] = Color.FromArgb(Convert.ToInt32(s[1]));

                            oneSettings.colours[1] = Color.FromArgb(Convert.ToInt32(s[2]));

                            oneSettings.colours[2] = Color.FromArgb(Convert.ToInt32(s[3]));

                        }
                        else if (s[0] == "oneTimer")
                        {

                            tmp = Convert.ToInt32(s[1]);

                            // The allowed range is 100 to 60000 inclusive; for example, 50 throws
                            // here, and oneSettings.timer keeps its earlier value.
                            if (tmp < 100 || tmp > 60000)
                            {

                                throw new ArgumentOutOfRangeException();

                            }
                            else
                            {

                                oneSettings.timer = tmp;

                            }

                        }
                        else if (s[0] == "twoTimer")
                        {

                            tmp = Convert.ToInt32(s[1]);

                            if (tmp < 100 || tmp > 60000)
                            {

                                throw new ArgumentOutOfRangeException();

                            }
                            else
                            {

                                twoSettings.timer = tmp;

                            }

                        }
                        else if (s[0] == "memType")
                        {

                            // Unlike the other integer settings, memType is stored with no range
                            // check.
                            memType = Convert.ToInt32(s[1]);

                        }
                        else if (s[0] == "onePercents")
                        {

                            int one, two;

                            one = Convert.ToInt32(s[1]);

                            two = Convert.ToInt32(s[2]);

                            // Each percent must be from 1 to 100, and the two values are not
                            // checked against each other; both are tested before either is stored,
                            // so an invalid line changes neither.
                            if (one > 100 || one < 1 || two > 100 || two < 1)
                            {

                                throw new ArgumentOutOfRangeException();

                            }
                            else
                            {

                                oneSettings.percents[0] = one;

                                oneSettings.percents[1] = two;

                            }

                        }
                        else if (s[0] == "twoPercents")
                        {

                            int one, two;

                            one = Convert.ToInt32(s[1]);

                            two = Convert.ToInt32(s[2]);

                            if (one > 100 || one < 1 || two > 100 || two < 1)
                            {

                                throw new ArgumentOutOfRangeException();

                            }
                            else
                            {

                                twoSettings.percents[0] = one;

                                twoSettings.percents[1] = two;

                            }

                        }
                        else if (s[0] == "splitByHeight")
                        {

                            splitByHeight = Convert.ToBoolean(s[1]);

                        }
                        else if (s[0] == "oneLeftAlign")
                        {

                            oneSettings.leftAligned = Convert.ToBoolean(s[1]);

                        }
                        else if (s[0] == "twoLeftAlign")
                        {

                            twoSettings.leftAligned = Convert.ToBoolean(s[1]);

                        }
                        else if (s[0] == "oneIndex")
                        {

                            tmp = Convert.ToInt32(s[1]);

                            // Only 0, 1 or 2 is accepted as a varIndex.
                            if (tmp < 0 || tmp > 2)
                            {

                                throw new ArgumentOutOfRangeException();

                            }
                            else
                            {

                                oneSettings.varIndex = tmp;

                            }

                        }
                        else if (s[0] == "twoIndex")
                        {

                            tmp = Convert.ToInt32(s[1]);

                            if (tmp < 0 || tmp > 2)
                            {

                                throw new ArgumentOutOfRangeException();

                            }
                            else
                            {

                                twoSettings.varIndex = tmp;

                            }
                        }
                        else if (s[0] == "OptionsAtStartup")
                        {

                            OptionsAtStartup = Convert.ToBoolean(s[1]);


                        }
                        else if (s[0] == "autoUpdate")
                        {

                            autoUpdate = Convert.ToBoolean(s[1]);

                        }
                        else if (s[0] == "lastUpdate")
                        {

                            // Parsed with the current culture, matching the ToShortDateString
                            // format that writeSettings uses.
                            lastUpdate = DateTime.Parse(s[1]);

                        }
                        else if (s[0] == "fade")
                        {

                            fade = Convert.ToBoolean(s[1]);

                        }
                        else if (s[0] == "HideIcon")
                        {

                            HideIcon = Convert.ToBoolean(s[1]);

                        }

                    }
                    catch (Exception)
                    {

                        // Catches format, overflow, missing-field and range errors alike; the
                        // setting keeps whatever value it held before this line, either the
                        // default or a value from an earlier line with the same key.
                        MessageBox.Show("Error occurred when parsing the setting \"" + s[0] + "\". The default value for this setting will be used.", "RCT2");

                    }

                }

            }


            // Closing releases the file so that a later writeSettings can open it again.
            sr.Close();
        }

        #endregion

    }

}
