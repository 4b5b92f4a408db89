namespace RCT2
{
    partial class Bars
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Bars));
            this.bar2 = new System.Windows.Forms.Panel();
            this.bar1 = new System.Windows.Forms.Panel();
            this.positionTimer = new System.Windows.Forms.Timer(this.components);
            this.twoTimer = new System.Windows.Forms.Timer(this.components);
            this.oneTimer = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.oneFadeTimer = new System.Windows.Forms.Timer(this.components);
            this.twoFadeTimer = new System.Windows.Forms.Timer(this.components);
            this.twoResizeTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // bar2
            // 
            this.bar2.BackColor = System.Drawing.Color.FromArgb(168, 63, 110);
            this.bar2.Location = new System.Drawing.Point(300, 0);
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(100, 40);
            this.bar2.TabIndex = 0;
            // 
            // bar1
            // 
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(100, 40);
            this.bar1.TabIndex = 0;
            // 
            // positionTimer
            // 
            this.positionTimer.Tick += new System.EventHandler(this.positionTimer_Tick);
            // 
            // twoTimer
            // 
            this.twoTimer.Interval = 1000;
            this.twoTimer.Tick += new System.EventHandler(this.cpuTimer_Tick);
            // 
            // oneTimer
            // 
            this.oneTimer.Interval = 10000;
            this.oneTimer.Tick += new System.EventHandler(this.ramTimer_Tick);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "RCT2";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // oneFadeTimer
            // 
            this.oneFadeTimer.Interval = 5;
            this.oneFadeTimer.Tick += new System.EventHandler(this.ramFadeTimer_Tick);
            // 
            // twoFadeTimer
            // 
            this.twoFadeTimer.Interval = 5;
            this.twoFadeTimer.Tick += new System.EventHandler(this.cpuFadeTimer_Tick);
            // 
            // Bars
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(168, 63, 110);
            this.ClientSize = new System.Drawing.Size(400, 40);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.bar2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimizeBox = false;
            this.Name = "Bars";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TransparencyKey = System.Drawing.Color.FromArgb(168, 63, 110);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel bar2;
        private System.Windows.Forms.Panel bar1;
        private System.Windows.Forms.Timer positionTimer;
        private System.Windows.Forms.Timer twoTimer;
        private System.Windows.Forms.Timer oneTimer;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.Timer oneFadeTimer;
        private System.Windows.Forms.Timer twoFadeTimer;
        private System.Windows.Forms.Timer twoResizeTimer;
    }
}
