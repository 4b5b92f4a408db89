/*
 * Edits both bar settings and the general options in a reusable window, and passes saved changes
 * to Settings and to the Bars instance. Each bar is edited on a clone of its Settings object,
 * reached by the controls through a BindingSource, so nothing reaches Settings until Save copies
 * the clones back and calls writeSettings. loadSettings must run before the bindings are added,
 * because it fills the clones and sets each source's DataSource. Closing only hides the form, so
 * the same instance and its unsaved edits stay alive.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RCT2 {
    public partial class SettingsEditor : Form {
        /// <summary>
        /// One dialog is shared by all six colour buttons; each use first sets its Color to the
        /// clicked button's colour.
        /// </summary>
        private ColorDialog clrDialog = new ColorDialog();

        private Bars bars;

        /// <summary>
        /// Working copies that the Bars tab edits; Swap exchanges them and the restore buttons
        /// replace them.
        /// </summary>
        private BarSettings tempOneSettings;
        private BarSettings tempTwoSettings;

        //the controls are bound through these, so that they follow the temp settings when Swap or a restore replaces them
        private BindingSource oneSource = new BindingSource();
        private BindingSource twoSource = new BindingSource();

        /// <summary>
        /// The binding strings name members read from BarSettings through each source; a name it
        /// lacks fails here, when the binding is added.
        /// </summary>
        public SettingsEditor(Bars bars) {
            InitializeComponent();
            loadSettings();
            this.bars = bars;

            chkOneLeftAlign.DataBindings.Add("Checked", oneSource, "leftAligned");
            numOneWarning.DataBindings.Add("Value", oneSource, "percent0");
            numOneCritical.DataBindings.Add("Value", oneSource, "percent1");
            cbBar1.DataBindings.Add("SelectedIndex", oneSource, "varIndex");
            numOneTick.DataBindings.Add("Value", oneSource, "timer");

            btnOneNormal.DataBindings.Add("BackColor", oneSource, "colour0");
            btnOneWarning.DataBindings.Add("BackColor", oneSource, "colour1");
            btnOneCritical.DataBindings.Add("BackColor", oneSource, "colour2");

            chkTwoLeftAlign.DataBindings.Add("Checked", twoSource, "leftAligned");
            numTwoWarning.DataBindings.Add("Value", twoSource, "percent0");
            numTwoCritical.DataBindings.Add("Value", twoSource, "percent1");
            cbBar2.DataBindings.Add("SelectedIndex", twoSource, "varIndex");
            numTwoTick.DataBindings.Add("Value", twoSource, "timer");

            btnTwoNormal.DataBindings.Add("BackColor", twoSource, "colour0");
            btnTwoWarning.DataBindings.Add("BackColor", twoSource, "colour1");
            btnTwoCritical.DataBindings.Add("BackColor", twoSource, "colour2");
        }

        /// <summary>
        /// Stores clones rather than the temp objects themselves, so Settings and this editor never
        /// share a BarSettings instance and later edits stay unsaved until the next Save.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) {
            Settings.oneSettings = (BarSettings)tempOneSettings.Clone();
            Settings.twoSettings = (BarSettings)tempTwoSettings.Clone();

            Settings.splitByHeight = radSBH.Checked;
            Settings.OptionsAtStartup = chkShowOptions.Checked;
            Settings.autoUpdate = chkAutoUpdate.Checked;
            Settings.fade = chkFadeColours.Checked;
            Settings.HideIcon = chkHideIcon.Checked;

            Settings.writeSettings();
            // Flags Bars for a redraw and lets it pick up any new refresh intervals.
            bars.needsUpdate = true;
            bars.setTimers();
        }

        /// <summary>
        /// Puts the temp values into the controls and then points both binding sources at the temp
        /// objects, which refreshes the bound controls after a Swap. The warning and critical boxes
        /// keep the default 0 to 100 range and the refresh boxes have a minimum of 100, so stored
        /// values outside these ranges throw on assignment. varIndex must be -1 to 2, since each
        /// combo has three items.
        /// </summary>
        private void loadFromTemp() {
            chkOneLeftAlign.Checked = tempOneSettings.leftAligned;
            numOneWarning.Value = tempOneSettings.percents[0];
            numOneCritical.Value = tempOneSettings.percents[1];
            cbBar1.SelectedIndex = tempOneSettings.varIndex;
            numOneTick.Value = tempOneSettings.timer;

            btnOneNormal.BackColor = tempOneSettings.colours[0];
            btnOneWarning.BackColor = tempOneSettings.colours[1];
            btnOneCritical.BackColor = tempOneSettings.colours[2];

            chkTwoLeftAlign.Checked = tempTwoSettings.leftAligned;
            numTwoWarning.Value = tempTwoSettings.percents[0];
            numTwoCritical.Value = tempTwoSettings.percents[1];
            cbBar2.SelectedIndex = tempTwoSettings.varIndex;
            numTwoTick.Value = tempTwoSettings.timer;
            
            btnTwoNormal.BackColor = tempTwoSettings.colours[0];
            btnTwoWarning.BackColor = tempTwoSettings.colours[1];
            btnTwoCritical.BackColor = tempTwoSettings.colours[2];

            oneSource.DataSource = tempOneSettings;
            twoSource.DataSource = tempTwoSettings;
        }

        //load settings into form
        private void loadSettings() {
            // Re-reads stored settings, so any unsaved Bars tab edits are thrown away and replaced
            // by fresh clones.
            Settings.readSettings();

            tempOneSettings = (BarSettings)Settings.oneSettings.Clone();
            tempTwoSettings = (BarSettings)Settings.twoSettings.Clone();

            loadFromTemp();

            radSBH.Checked = Settings.splitByHeight;

            chkShowOptions.Checked = Settings.OptionsAtStartup;

            chkAutoUpdate.Checked = Settings.autoUpdate;

            chkHideIcon.Checked = Settings.HideIcon;
            chkFadeColours.Checked = Settings.fade;
        }

        private void btnUpdate_Click(object sender, EventArgs e) {
            bars.checkUpdates(true);
        }

        /// <summary>
        /// Side values 0 and 2 get "Left-aligned" and every other value gets "Bottom-aligned".
        /// </summary>
        public void changeLabel() {
            if(Settings.side == 0 || Settings.side == 2) {
                chkTwoLeftAlign.Text = "Left-aligned";
                chkOneLeftAlign.Text = "Left-aligned";
             }
            else {
                chkTwoLeftAlign.Text = "Bottom-aligned";
                chkOneLeftAlign.Text = "Bottom-aligned";
            }
        }
        /// <summary>
        /// The Bars tab content reaches down to the Swap button at y 243 plus its 23 pixel height,
        /// so that tab gets the taller 342 pixel window and Main gets 220.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) {
            if(tabControl1.SelectedIndex == 0) {
                Height = 220;
            }
            else {
                Height = 342;
            }
            tabControl1.Invalidate();
        }
        /// <summary>
        /// Shared by the Normal, Warning and Critical buttons of both bars. The new BackColor
        /// reaches the temp settings only through the colour binding added in the constructor.
        /// </summary>
        private void btnColour_Click(object sender, EventArgs e) {
            clrDialog.Color = ((Button)sender).BackColor;
            if(clrDialog.ShowDialog() == DialogResult.OK) {
                ((Button)sender).BackColor = clrDialog.Color;
            }
        }
        private void btnDefaults_Click(object sender, EventArgs e) {
            DialogResult d;
            d = MessageBox.Show("Are you definitely sure?", "RCT2", MessageBoxButtons.YesNo);
            if(d == DialogResult.Yes) {
                // These values match the designer's Bars tab defaults: 1000, 50 and 75 for bar
                // one, and 10000, 60 and 80 for bar two.
                Settings.oneSettings = new BarSettings(1000, new int[] { 50, 75 }, 
                    new Color[] { Color.CadetBlue, Color.Orange, Color.Red }, 
                    1, false);
                Settings.twoSettings = new BarSettings(10000, new int[] { 60, 80 }, 
                    new Color[] { Color.LimeGreen, Color.Orange, Color.Red }, 
                    0, false);
                Settings.memType = 1;
                Settings.splitByHeight = true;
                Settings.OptionsAtStartup = false;
                Settings.side = 0;
                Settings.fade = true;
                Settings.HideIcon = false;

                Settings.writeSettings();
                // Reloads from storage so the form and the temp copies show the values just
                // written.
                loadSettings();
                bars.needsUpdate = true;
                bars.setTimers();
            }
        }
        private void btnDefaultColors_Click(object sender, EventArgs e) {
            DialogResult d;
            d = MessageBox.Show("Are you definitely sure?", "RCT2", MessageBoxButtons.YesNo);
            if(d == DialogResult.Yes) {
                // Only the colour arrays in Settings change; loadSettings then replaces the temp
                // copies, dropping other unsaved bar edits.
                Settings.oneSettings.colours = new Color[] { Color.CadetBlue, Color.Orange, Color.Red };
                Settings.twoSettings.colours = new Color[] { Color.LimeGreen, Color.Orange, Color.Red };

                Settings.writeSettings();
                loadSettings();
                bars.needsUpdate = true;
            }
        }
        private void SettingsEditor_FormClosing(object sender, FormClosingEventArgs e) {
            // Cancelling the close keeps the form and its state for the next time it is shown.
            e.Cancel = true;
            Hide();
        }

        /// <summary>
        /// Only exchanges the two temp objects; nothing reaches Settings until Save.
        /// </summary>
        private void btnSwap_Click(object sender, EventArgs e) {
            BarSettings temp = tempOneSettings;
            tempOneSettings = tempTwoSettings;
            tempTwoSettings = temp;
            loadFromTemp();
        }

        private void chkHideIcon_CheckedChanged(object sender, EventArgs e) {
            //ask to make sure since we can't show the icon whilst the program is open.
            if (chkHideIcon.Checked && MessageBox.Show("To reenable the tray icon after it has been disabled, you will have to edit the settings.rcts file directly and restart the application.\r\nAre you sure you wish to hide the tray icon?",
                                                       "RCT2", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                // Unticking raises this handler again with Checked false, so the question is not
                // asked a second time.
                chkHideIcon.Checked = false;
            }
        }
    }
}
