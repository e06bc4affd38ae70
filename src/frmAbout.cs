/*
 * Fixed-size modal About box. The constructor builds the controls, then LoadApplicationInfo
 * overwrites every label and the history box with AppInfo values, so the texts set in
 * InitializeComponent are replaced before the form is shown. The OK button carries DialogResult.OK
 * and is the AcceptButton, so clicking it or pressing Enter closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SigmaTicker
{
    public class frmAbout : Form
    {
        private IContainer? components = null;
        private Label lblProductName = null!;
        private Label lblTagline = null!;
        private Label lblVersion = null!;
        private Label lblDeveloper = null!;
        private Label lblCopyright = null!;
        private GroupBox grpVersionHistory = null!;
        private RichTextBox rtbVersionHistory = null!;
        private Button btnOK = null!;
        private Label lblProductOf = null!;

        public frmAbout()
        {
            InitializeComponent();

            this.Text = AppInfo.AboutDialogTitle;
            // The history box has a lower tab index than OK, and the labels cannot take focus.
            // Without this line, focus would land in the read-only history box instead of on the
            // button.
            this.ActiveControl = btnOK;
            LoadApplicationInfo();
        }
        /// <summary>
        /// Runs after InitializeComponent, because it writes into controls created there.
        /// </summary>
        private void LoadApplicationInfo()
        {
            lblProductName.Text = AppInfo.ProductName;
            lblTagline.Text = AppInfo.Tagline;
            lblVersion.Text = "Version : " + AppInfo.FullVersion;
            lblDeveloper.Text = "Developed by " + AppInfo.Developer;
            lblProductOf.Text = AppInfo.ProductOf;
            lblCopyright.Text = AppInfo.Copyright;
            rtbVersionHistory.Text = AppInfo.VersionHistory;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            lblProductName = new Label();
            lblTagline = new Label();
            lblVersion = new Label();
            lblDeveloper = new Label();
            lblCopyright = new Label();
            grpVersionHistory = new GroupBox();
            rtbVersionHistory = new RichTextBox();
            btnOK = new Button();
            lblProductOf = new Label();
            grpVersionHistory.SuspendLayout();
            SuspendLayout();

            lblProductName.AutoSize = true;
            lblProductName.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblProductName.Location = new System.Drawing.Point(26, -2);
            lblProductName.Name = "lblProductName";
            lblProductName.Size = new System.Drawing.Size(209, 35);
            lblProductName.TabIndex = 0;
            lblProductName.Text = "Sigma Ticker";

            lblTagline.AutoSize = true;
            lblTagline.ForeColor = System.Drawing.SystemColors.GrayText;
            lblTagline.Location = new System.Drawing.Point(26, 35);
            lblTagline.Name = "lblTagline";
            lblTagline.Size = new System.Drawing.Size(265, 20);
            lblTagline.TabIndex = 1;
            lblTagline.Text = "Professional Broadcast Ticker Software";

            lblVersion.AutoSize = true;
            lblVersion.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblVersion.Location = new System.Drawing.Point(26, 62);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new System.Drawing.Size(291, 20);
            lblVersion.TabIndex = 2;
            lblVersion.Text = "Version : 1.1 Alpha (Build: 06 Aug 2026)";

            lblDeveloper.AutoSize = true;
            lblDeveloper.Location = new System.Drawing.Point(26, 89);
            lblDeveloper.Name = "lblDeveloper";
            lblDeveloper.Size = new System.Drawing.Size(232, 20);
            lblDeveloper.TabIndex = 3;
            lblDeveloper.Text = "Developed by Dr. Quavatix Elvavio";

            lblCopyright.AutoSize = true;
            lblCopyright.Location = new System.Drawing.Point(26, 139);
            lblCopyright.Name = "lblCopyright";
            lblCopyright.Size = new System.Drawing.Size(271, 20);
            lblCopyright.TabIndex = 4;
            lblCopyright.Text = "© 2026 ELVOTEC. All Rights Reserved.";

            grpVersionHistory.Controls.Add(rtbVersionHistory);
            grpVersionHistory.Location = new System.Drawing.Point(20, 174);
            grpVersionHistory.Name = "grpVersionHistory";
            grpVersionHistory.Size = new System.Drawing.Size(450, 190);
            grpVersionHistory.TabIndex = 5;
            grpVersionHistory.TabStop = false;
            grpVersionHistory.Text = "Version History";

            rtbVersionHistory.BorderStyle = BorderStyle.None;
            rtbVersionHistory.DetectUrls = false;
            rtbVersionHistory.Location = new System.Drawing.Point(11, 26);
            rtbVersionHistory.Name = "rtbVersionHistory";
            rtbVersionHistory.ReadOnly = true;
            rtbVersionHistory.ScrollBars = RichTextBoxScrollBars.ForcedVertical;
            rtbVersionHistory.Size = new System.Drawing.Size(433, 164);
            rtbVersionHistory.TabIndex = 6;
            rtbVersionHistory.Text = "Version 1.1\n• Persistent Settings\n• Recent Projects\n• Settings Improvements\n• Professional Help Menu\n\nVersion 1.0\n• Initial Stable Release";

            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(374, 351);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(94, 29);
            btnOK.TabIndex = 7;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;

            lblProductOf.AutoSize = true;
            lblProductOf.Location = new System.Drawing.Point(26, 113);
            lblProductOf.Name = "lblProductOf";
            lblProductOf.Size = new System.Drawing.Size(168, 20);
            lblProductOf.TabIndex = 8;
            lblProductOf.Text = "A Product of ELVOTEC";

            AcceptButton = btnOK;
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(482, 383);
            Controls.Add(lblProductOf);
            Controls.Add(btnOK);
            Controls.Add(grpVersionHistory);
            Controls.Add(lblCopyright);
            Controls.Add(lblDeveloper);
            Controls.Add(lblVersion);
            Controls.Add(lblTagline);
            Controls.Add(lblProductName);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAbout";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = AppInfo.AboutDialogTitle;
            grpVersionHistory.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
