/*
 * Checks settings.rcts: the default file, the rejection of bad values at start, and a round trip
 * of every setting. Each line holds a name, a tab and tab-separated values, and the tests read
 * lines through SettingsLine. Colours are stored as ARGB integers and booleans as True or False.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace RCT2.Tests
{
    public class SettingsFileTests : FreshStart
    {
        [Fact]
        public void AMissingFileIsWrittenWithTheDefaults()
        {
            // No Start is needed here: FreshStart re-ran the static constructor, which wrote this
            // file.
            Assert.Equal("1", SettingsLine("oneIndex"));
            Assert.Equal("10000", SettingsLine("twoTimer"));
            Assert.Equal("60\t80", SettingsLine("twoPercents"));
            Assert.Equal(Color.LimeGreen.ToArgb() + "\t" + Color.Orange.ToArgb() + "\t" + Color.Red.ToArgb(), SettingsLine("twoColours"));
            Assert.Equal("True", SettingsLine("autoUpdate"));
        }

        [Theory]
        [InlineData("oneTimer\t1000", "oneTimer\t50")]
        [InlineData("oneIndex\t1", "oneIndex\t7")]
        [InlineData("onePercents\t50\t75", "onePercents\t50\t101")]
        [InlineData("twoPercents\t60\t80", "twoPercents\tsixty\t80")]
        [InlineData("oneColours\t", "oneColours\tblue\t")]
        [InlineData("splitByHeight\tTrue", "splitByHeight\tyes")]
        [InlineData("lastUpdate\t", "lastUpdate\tsoon")]
        public void ABadValueIsReportedAtStartAndItsDefaultKept(string line, string bad)
        {
            // Each case replaces one default line with a bad value. Some are out of range, such as
            // a 50 ms timer, index 7 or 101 percent; others do not parse at all.
            string defaults = File.ReadAllText(SettingsFile);
            File.WriteAllText(SettingsFile, defaults.Replace(line, bad));

            List<string> shown = Answering(DialogResult.OK, () => Start());
            Assert.NotEmpty(shown);
            // Every message names only the setting before the first tab, for example twoPercents
            // for the line containing sixty.
            Assert.All(shown, text => Assert.Equal("Error occurred when parsing the setting \"" + bad.Split('\t')[0] + "\". The default value for this setting will be used.", text));
            Settings.writeSettings();
            // Writing again must reproduce the default file unchanged, which shows the bad value
            // was dropped.
            Assert.Equal(defaults, File.ReadAllText(SettingsFile));
        }

        [Fact]
        public void EverySettingIsReadBackAsWritten()
        {
            Settings.oneSettings = new BarSettings(250, new int[] { 5, 6 }, new Color[] { Color.Navy, Color.Gold, Color.Black }, 2, true);
            Settings.twoSettings = new BarSettings(60000, new int[] { 1, 100 }, new Color[] { Color.White, Color.Plum, Color.Teal }, 1, true);
            Settings.memType = 2;
            Settings.splitByHeight = false;
            Settings.OptionsAtStartup = true;
            Settings.autoUpdate = false;
            Settings.lastUpdate = new DateTime(2025, 12, 31);
            Settings.fade = false;
            Settings.HideIcon = true;
            Settings.writeSettings();
            string written = File.ReadAllText(SettingsFile);

            // Resetting the statics first means only readSettings can bring the values back before
            // they are written again.
            typeof(Settings).TypeInitializer.Invoke(null, null);
            Settings.readSettings();
            Settings.writeSettings();
            Assert.Equal(written, File.ReadAllText(SettingsFile));
        }
    }
}
