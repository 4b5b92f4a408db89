/*
 * Drives the settings editor owned by the overlay. The tests open it from the tray menu, edit its
 * controls, and check what Save, Swap and the restore buttons leave in Settings, in settings.rcts
 * and on the overlay. Each test starts its own overlay in the constructor and reaches the editor
 * through the overlay's private settingsEditor field, which survives the window being hidden.
 * Message boxes raised by a step are answered through Answering.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RCT2.Tests
{
    public class SettingsWindowTests : FreshStart
    {
        private readonly Bars bars;

        public SettingsWindowTests()
        {
            bars = Start();
        }

        private SettingsEditor Editor
        {
            get { return Field<SettingsEditor>(bars, "settingsEditor"); }
        }

        private SettingsEditor Opened()
        {
            // Item 1 of the tray menu is Settings. The click only starts the opening, so Pump
            // waits up to five seconds for the window to become visible.
            Field<ContextMenu>(bars, "contextMenu1").MenuItems[1].PerformClick();
            Pump(() => Editor.Visible);
            return Editor;
        }

        /// <summary>
        /// Focuses the control, changes it, then moves focus to the Save button, so each edit ends
        /// with focus leaving the control, as when a user moves on.
        /// </summary>
        private void Edit(string name, Action<Control> change)
        {
            Control control = Find(Editor, name);
            control.Focus();
            change(control);
            Find(Editor, "btnSave").Focus();
        }

        private void Click(string name)
        {
            ((Button)Find(Editor, name)).PerformClick();
        }

        [Fact]
        public void SaveCopiesTheControlsIntoSettingsAndTheOverlayAppliesIt()
        {
            Opened();
            ((TabControl)Find(Editor, "tabControl1")).SelectedIndex = 1;
            // The bar controls are on tab 1 and the general options on tab 0, so the tab is
            // switched before each group of edits.
            Edit("cbBar1", c => ((ComboBox)c).SelectedIndex = 2);
            Edit("chkOneLeftAlign", c => ((CheckBox)c).Checked = true);
            Edit("numOneWarning", c => ((NumericUpDown)c).Value = 10);
            Edit("numOneCritical", c => ((NumericUpDown)c).Value = 20);
            Edit("numTwoTick", c => ((NumericUpDown)c).Value = 500);
            Edit("btnTwoCritical", c => c.BackColor = Color.Navy);
            ((TabControl)Find(Editor, "tabControl1")).SelectedIndex = 0;
            Edit("radSBW", c => ((RadioButton)c).Checked = true);
            Edit("chkShowOptions", c => ((CheckBox)c).Checked = true);
            Edit("chkAutoUpdate", c => ((CheckBox)c).Checked = false);
            Edit("chkFadeColours", c => ((CheckBox)c).Checked = false);
            // Ticking chkHideIcon asks for confirmation first, and answering Yes keeps the tick.
            Assert.Equal(new[] { "To reenable the tray icon after it has been disabled, you will have to edit the settings.rcts file directly and restart the application.\r\nAre you sure you wish to hide the tray icon?" },
                Answering(DialogResult.Yes, () => Edit("chkHideIcon", c => ((CheckBox)c).Checked = true)));
            Click("btnSave");

            // Checking radSBW leaves splitByHeight false. The values are read from the static
            // Settings after Save.
            Assert.Equal(new object[] { 2, true, 10, 20, 500, Color.Navy.ToArgb(), false, true, false, false, true },
                new object[] { Settings.oneSettings.varIndex, Settings.oneSettings.leftAligned, Settings.oneSettings.percents[0], Settings.oneSettings.percents[1], Settings.twoSettings.timer, Settings.twoSettings.colours[2].ToArgb(), Settings.splitByHeight, Settings.OptionsAtStartup, Settings.autoUpdate, Settings.fade, Settings.HideIcon });
            Assert.Equal("2", SettingsLine("oneIndex"));
            Assert.Equal("500", SettingsLine("twoTimer"));
            // The overlay's twoTimer takes the new 500 ms interval right away.
            Assert.Equal(500, Field<Timer>(bars, "twoTimer").Interval);
            // The overlay applies the rest of the change later. Once needsUpdate is cleared, the
            // tray icon is hidden and bar two, now in a slot split by width, fills the full
            // height.
            Pump(() => !bars.needsUpdate);
            Assert.False(Field<NotifyIcon>(bars, "notifyIcon1").Visible);
            Assert.Equal(bars.Height, Find(bars, "bar2").Height);
        }

        [Fact]
        public void HidingTheTrayIconIsUndoneWhenNotConfirmed()
        {
            Opened();
            // Answering No unticks the box again.
            Assert.Single(Answering(DialogResult.No, () => Edit("chkHideIcon", c => ((CheckBox)c).Checked = true)));
            Assert.False(((CheckBox)Find(Editor, "chkHideIcon")).Checked);
        }

        [Fact]
        public void SwapExchangesTheBarsAndLaterEditsStayWithTheirBar()
        {
            Opened();
            ((TabControl)Find(Editor, "tabControl1")).SelectedIndex = 1;
            // Swap exchanges the two bars' settings. From the defaults, indexes 1 and 0 become 0
            // and 1, and warning percents 50 and 60 become 60 and 50.
            Click("btnSwap");
            Click("btnSave");
            Assert.Equal(new[] { 0, 1 }, new[] { Settings.oneSettings.varIndex, Settings.twoSettings.varIndex });
            Assert.Equal(new[] { 60, 50 }, new[] { Settings.oneSettings.percents[0], Settings.twoSettings.percents[0] });

            // After a swap, the bar one controls still edit bar one: the 10 goes to oneSettings,
            // and bar two keeps 50.
            Edit("numOneWarning", c => ((NumericUpDown)c).Value = 10);
            Click("btnSave");
            Assert.Equal(new[] { 10, 50 }, new[] { Settings.oneSettings.percents[0], Settings.twoSettings.percents[0] });
        }

        [Theory]
        [InlineData("btnDefaults")]
        [InlineData("btnDefaultColors")]
        public void RestoringAsksFirstThenRestoresAndWrites(string button)
        {
            Opened();
            ((TabControl)Find(Editor, "tabControl1")).SelectedIndex = 1;
            // The changes are saved first so that restoring has something to undo.
            Edit("btnOneNormal", c => c.BackColor = Color.Navy);
            Edit("numOneTick", c => ((NumericUpDown)c).Value = 500);
            Click("btnSave");
            ((TabControl)Find(Editor, "tabControl1")).SelectedIndex = 0;

            // Answering No leaves the saved Navy in place.
            Assert.Equal(new[] { "Are you definitely sure?" }, Answering(DialogResult.No, () => Click(button)));
            Assert.Equal(Color.Navy.ToArgb(), Settings.oneSettings.colours[0].ToArgb());

            Answering(DialogResult.Yes, () => Click(button));
            Assert.Equal(Color.CadetBlue.ToArgb().ToString(), SettingsLine("oneColours").Split('\t')[0]);
            // btnDefaults restores every setting, putting oneTimer back to 1000. btnDefaultColors
            // restores only the colours, so oneTimer keeps 500. Both buttons write the file and
            // refresh the editor's colour buttons.
            Assert.Equal(button == "btnDefaults" ? "1000" : "500", SettingsLine("oneTimer"));
            Assert.Equal(Color.CadetBlue.ToArgb(), Find(Editor, "btnOneNormal").BackColor.ToArgb());

            ((TabControl)Find(Editor, "tabControl1")).SelectedIndex = 1;
            // Editing after a restore must still reach Settings.oneSettings.
            Edit("numOneWarning", c => ((NumericUpDown)c).Value = 10);
            Click("btnSave");
            Assert.Equal(10, Settings.oneSettings.percents[0]);
        }

        [Fact]
        public void TheWindowOpensFromTheTrayAndHidesWhenClosed()
        {
            // Closing only hides the window; the overlay's editor is not disposed and can be shown
            // again.
            Opened().Close();
            Assert.False(Editor.Visible);
            Assert.False(Editor.IsDisposed);

            // The tray icon's double click is raised through NotifyIcon's protected
            // OnMouseDoubleClick method.
            typeof(NotifyIcon).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field<NotifyIcon>(bars, "notifyIcon1"), new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
            Pump(() => Editor.Visible);
            Assert.True(Editor.Visible);
        }

        [Fact]
        public void TheOverlayAndTheLabelsFollowTheTaskbarToAnotherSide()
        {
            // The editor exists from the start, even though it has never been opened, and its
            // labels still follow the taskbar.
            Assert.Equal("Left-aligned", Find(Editor, "chkOneLeftAlign").Text);

            Environment.SetEnvironmentVariable("TASKBAR_EDGE", "right");
            // The overlay notices the new edge on its own. Pump waits until the overlay has moved
            // to a 40-pixel-wide strip on the right.
            Pump(() => bars.Width == 40);
            Assert.Equal(new Rectangle(Screen.PrimaryScreen.Bounds.Width - 40, 0, 40, Screen.PrimaryScreen.Bounds.Height), bars.Bounds);
            // On a side taskbar, the alignment boxes of both bars read Bottom-aligned.
            Assert.Equal("Bottom-aligned", Find(Editor, "chkOneLeftAlign").Text);
            Assert.Equal("Bottom-aligned", Find(Editor, "chkTwoLeftAlign").Text);
        }

        [Fact]
        public void TheTabsResizeTheWindow()
        {
            TabControl tabs = (TabControl)Find(Opened(), "tabControl1");
            tabs.SelectedIndex = 1;
            // Tab 1 makes the window 342 pixels tall, and tab 0 makes it 220.
            Assert.Equal(342, Editor.Height);
            tabs.SelectedIndex = 0;
            Assert.Equal(220, Editor.Height);
        }
    }
}
