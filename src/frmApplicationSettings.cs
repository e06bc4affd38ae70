/*
 * Dialog for four "remember" options. The constructor reads them from SettingsManager into check
 * boxes. OK copies the boxes back onto the same loaded object, saves it and closes with
 * DialogResult.OK. Cancel closes with DialogResult.Cancel without writing anything.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SigmaTicker
{
    public class frmApplicationSettings : Form
    {
        /// <summary>
        /// Holds the object loaded in the constructor, so saving writes back whatever else it holds
        /// along with the four flags shown here.
        /// </summary>
        private ApplicationSettings settings;
        private IContainer? components = null;
        private GroupBox grpGeneral = null!;
        private CheckBox chkRememberWindowSize = null!;
        private CheckBox chkRememberWindowPosition = null!;
        private CheckBox chkRememberLastOpenFolder = null!;
        private CheckBox chkRememberLastRenderFolder = null!;
        private Button btnOK = null!;
        private Button btnCancel = null!;

        public frmApplicationSettings()
        {
            InitializeComponent();

            // Must come after InitializeComponent, because the check boxes are assigned just
            // below. If the file is missing or unreadable, Load returns defaults.
            settings = SettingsManager.Load();

            chkRememberWindowSize.Checked =
                settings.RememberWindowSize;

            chkRememberWindowPosition.Checked =
                settings.RememberWindowPosition;

            chkRememberLastOpenFolder.Checked =
                settings.RememberLastOpenFolder;

            chkRememberLastRenderFolder.Checked =
                settings.RememberLastRenderFolder;
        }

        private void btnOK_Click(
            object sender,
            EventArgs e)
        {
            settings.RememberWindowSize =
                chkRememberWindowSize.Checked;

            settings.RememberWindowPosition =
                chkRememberWindowPosition.Checked;

            settings.RememberLastOpenFolder =
                chkRememberLastOpenFolder.Checked;

            settings.RememberLastRenderFolder =
                chkRememberLastRenderFolder.Checked;

            // Save ignores write failures, so an OK result does not guarantee that the file was
            // updated.
            SettingsManager.Save(settings);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(
            object sender,
            EventArgs e)
        {
            // Nothing is saved on this path, so the file keeps its previous contents. The loaded
            // object is discarded with the form.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The buttons have no DialogResult, and the form sets no AcceptButton or CancelButton.
        /// Only clicks run the Click handlers wired here, not Enter or Esc.
        /// </summary>
        private void InitializeComponent()
        {
            grpGeneral = new GroupBox();
            chkRememberWindowSize = new CheckBox();
            chkRememberWindowPosition = new CheckBox();
            chkRememberLastOpenFolder = new CheckBox();
            chkRememberLastRenderFolder = new CheckBox();
            btnOK = new Button();
            btnCancel = new Button();
            grpGeneral.SuspendLayout();
            SuspendLayout();
            // 
            // grpGeneral
            // 
            grpGeneral.Controls.Add(chkRememberWindowSize);
            grpGeneral.Controls.Add(chkRememberWindowPosition);
            grpGeneral.Controls.Add(chkRememberLastOpenFolder);
            grpGeneral.Controls.Add(chkRememberLastRenderFolder);
            grpGeneral.Location = new System.Drawing.Point(73, 46);
            grpGeneral.Name = "grpGeneral";
            grpGeneral.Size = new System.Drawing.Size(360, 170);
            grpGeneral.TabIndex = 0;
            grpGeneral.TabStop = false;
            grpGeneral.Text = "General";
            // 
            // chkRememberWindowSize
            // 
            chkRememberWindowSize.AutoSize = true;
            chkRememberWindowSize.Location = new System.Drawing.Point(34, 38);
            chkRememberWindowSize.Name = "chkRememberWindowSize";
            chkRememberWindowSize.Size = new System.Drawing.Size(194, 24);
            chkRememberWindowSize.TabIndex = 1;
            chkRememberWindowSize.Text = "Remember Window Size";
            chkRememberWindowSize.UseVisualStyleBackColor = true;
            // 
            // chkRememberWindowPosition
            // 
            chkRememberWindowPosition.AutoSize = true;
            chkRememberWindowPosition.Location = new System.Drawing.Point(34, 71);
            chkRememberWindowPosition.Name = "chkRememberWindowPosition";
            chkRememberWindowPosition.Size = new System.Drawing.Size(219, 24);
            chkRememberWindowPosition.TabIndex = 2;
            chkRememberWindowPosition.Text = "Remember Window Position";
            chkRememberWindowPosition.UseVisualStyleBackColor = true;
            // 
            // chkRememberLastOpenFolder
            // 
            chkRememberLastOpenFolder.AutoSize = true;
            chkRememberLastOpenFolder.Location = new System.Drawing.Point(34, 106);
            chkRememberLastOpenFolder.Name = "chkRememberLastOpenFolder";
            chkRememberLastOpenFolder.Size = new System.Drawing.Size(220, 24);
            chkRememberLastOpenFolder.TabIndex = 3;
            chkRememberLastOpenFolder.Text = "Remember Last Open Folder";
            chkRememberLastOpenFolder.UseVisualStyleBackColor = true;
            // 
            // chkRememberLastRenderFolder
            // 
            chkRememberLastRenderFolder.AutoSize = true;
            chkRememberLastRenderFolder.Location = new System.Drawing.Point(34, 140);
            chkRememberLastRenderFolder.Name = "chkRememberLastRenderFolder";
            chkRememberLastRenderFolder.Size = new System.Drawing.Size(231, 24);
            chkRememberLastRenderFolder.TabIndex = 4;
            chkRememberLastRenderFolder.Text = "Remember Last Render Folder";
            chkRememberLastRenderFolder.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            btnOK.Location = new System.Drawing.Point(120, 274);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(94, 29);
            btnOK.TabIndex = 5;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += btnOK_Click;
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(267, 274);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(94, 29);
            btnCancel.TabIndex = 6;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // frmApplicationSettings
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(502, 313);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(grpGeneral);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmApplicationSettings";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Application Settings";
            grpGeneral.ResumeLayout(false);
            grpGeneral.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
