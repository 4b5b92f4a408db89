/*
 * Checks the overlay right after start: its position over the taskbar, its bars, the settings
 * window at startup, and bar two's default memory reading.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace RCT2.Tests
{
    public class StartTests : FreshStart
    {
        [Fact]
        public void TheOverlayLiesOverTheTaskbarWithItsBarsInside()
        {
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            Bars bars = Start();

            // With no TASKBAR_EDGE set, the overlay is a 40-pixel strip along the bottom of the
            // primary screen, as wide as the screen.
            Assert.Equal(new Rectangle(0, screen.Height - 40, screen.Width, 40), bars.Bounds);
            Assert.True(bars.ClientRectangle.Contains(Find(bars, "bar1").Bounds));
            Assert.True(bars.ClientRectangle.Contains(Find(bars, "bar2").Bounds));
        }

        [Theory]
        [InlineData("left")]
        [InlineData("right")]
        public void OnAVerticalTaskbarTheBarsGrowInHeight(string edge)
        {
            Environment.SetEnvironmentVariable("TASKBAR_EDGE", edge);
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            Bars bars = Start();

            // On the left or right edge, the overlay is 40 pixels wide and as tall as the screen,
            // and each bar fills those 40 pixels across.
            Assert.Equal(new Rectangle(edge == "left" ? 0 : screen.Width - 40, 0, 40, screen.Height), bars.Bounds);
            Assert.Equal(40, Find(bars, "bar1").Width);
            Assert.Equal(40, Find(bars, "bar2").Width);
            Assert.True(bars.ClientRectangle.Contains(Find(bars, "bar2").Bounds));
        }

        [Fact]
        public void TheSettingsWindowOpensAtStartWhenAsked()
        {
            Settings.OptionsAtStartup = true;
            Settings.writeSettings();
            bool shown = false;
            // The timer, running at its default interval, closes the modal editor. This is needed
            // because Start returns only after that window is closed.
            Timer timer = new Timer();
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is SettingsEditor && form.Modal)
                    {
                        shown = true;
                        form.Close();
                        return;
                    }
                }
            };
            timer.Start();
            Start();
            timer.Dispose();

            Assert.True(shown);
        }

        [Fact]
        public void BarTwoShowsTheShareOfMemoryInUse()
        {
            Bars bars = Start();
            double used = MemoryInUse();

            // By default, bar two shows memory in use across the whole width.
            Assert.InRange(Find(bars, "bar2").Width, (int)(used * bars.Width) - 2, (int)(used * bars.Width) + 2);
        }
    }
}
