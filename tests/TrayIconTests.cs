/*
 * Checks the tray icon's menu entries, and that HideIcon hides the icon at start.
 */
using System.Windows.Forms;
using Xunit;

namespace RCT2.Tests
{
    // Exit ends the process through Environment.Exit, which no test here can call.
    public class TrayIconTests : FreshStart
    {
        [Fact]
        public void TheMenuShowsTheVersionSettingsAndExit()
        {
            Bars bars = Start();
            ContextMenu menu = Field<NotifyIcon>(bars, "notifyIcon1").ContextMenu;

            // The menu holds the version, Settings and Exit in that order, and the icon is shown
            // by default.
            Assert.Equal(new[] { "v2.2.2", "Settings", "Exit" }, new[] { menu.MenuItems[0].Text, menu.MenuItems[1].Text, menu.MenuItems[2].Text });
            Assert.True(Field<NotifyIcon>(bars, "notifyIcon1").Visible);
        }

        [Fact]
        public void WithHideIconTheIconIsHidden()
        {
            Settings.HideIcon = true;
            Settings.writeSettings();
            Bars bars = null;
            // Any message box shown during start is answered Yes; bars is assigned inside the
            // action.
            Answering(DialogResult.Yes, () => bars = Start());

            Assert.False(Field<NotifyIcon>(bars, "notifyIcon1").Visible);
        }
    }
}
