namespace SigmaTicker
{
    partial class frmMain
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private System.Windows.Forms.Label lblDisclaimer;
        private System.Windows.Forms.TextBox txtDisclaimer;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnRenderVideo;
        private System.Windows.Forms.Label lblPreview;
        private System.Windows.Forms.Panel pnlTicker;
        private System.Windows.Forms.Timer tmrTicker;
        private System.Windows.Forms.NumericUpDown nudSpeed;
        private System.Windows.Forms.Label lblSpeed;
        private System.Windows.Forms.NumericUpDown nudFontSize;
        private System.Windows.Forms.Label lblFontSize;
        private System.Windows.Forms.ComboBox cmbTextColor;
        private System.Windows.Forms.Label lblTextColor;
        private System.Windows.Forms.Label lblBackground;
        private System.Windows.Forms.ComboBox cmbBackgroundColor;
        private System.Windows.Forms.Label lblDirection;
        private System.Windows.Forms.ComboBox cmbDirection;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlRenderArea;
        private System.Windows.Forms.GroupBox grpTickerSettings;
        private System.Windows.Forms.Label lblRenderPreview;
        private System.Windows.Forms.Label lblTickerType;
        private System.Windows.Forms.ComboBox cmbTickerType;
        private System.Windows.Forms.PictureBox picRenderPreview;
        private System.Windows.Forms.ComboBox cmbAnimation;
        private System.Windows.Forms.Label lblAnimation;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Button btnSaveProject;
        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuFileNew;
        private System.Windows.Forms.ToolStripMenuItem mnuFileOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuFileSave;
        private System.Windows.Forms.ToolStripMenuItem mnuFileSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mnuRecentProjects;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem mnuFileExit;
        private System.Windows.Forms.ToolStripMenuItem mnuEditUndo;
        private System.Windows.Forms.ToolStripMenuItem mnuEditRedo;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem mnuEditCut;
        private System.Windows.Forms.ToolStripMenuItem mnuEditCopy;
        private System.Windows.Forms.ToolStripMenuItem mnuEditPaste;
        private System.Windows.Forms.ToolStripMenuItem mnuEditDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem mnuEditSelectAll;
        private System.Windows.Forms.ToolStripMenuItem mnuRenderPreview;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem mnuRenderVideo;
        private System.Windows.Forms.ToolStripMenuItem mnuToolsApplicationSettings;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem mnuToolsResetSettings;
        private System.Windows.Forms.ToolStripMenuItem mnuHelpAbout;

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            lblDisclaimer = new Label();
            txtDisclaimer = new TextBox();
            btnPreview = new Button();
            btnRenderVideo = new Button();
            lblPreview = new Label();
            pnlTicker = new Panel();
            pnlTitle = new Panel();
            lblTitle = new Label();
            lblTickerType = new Label();
            tmrTicker = new System.Windows.Forms.Timer(components);
            nudSpeed = new NumericUpDown();
            lblSpeed = new Label();
            nudFontSize = new NumericUpDown();
            lblFontSize = new Label();
            cmbTextColor = new ComboBox();
            lblTextColor = new Label();
            lblBackground = new Label();
            cmbBackgroundColor = new ComboBox();
            lblDirection = new Label();
            cmbDirection = new ComboBox();
            pnlRenderArea = new Panel();
            picRenderPreview = new PictureBox();
            grpTickerSettings = new GroupBox();
            lblRenderPreview = new Label();
            cmbTickerType = new ComboBox();
            cmbAnimation = new ComboBox();
            lblAnimation = new Label();
            lblStatus = new Label();
            progressBar1 = new ProgressBar();
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            toolStripProgressBar1 = new ToolStripProgressBar();
            btnSaveProject = new Button();
            menuMain = new MenuStrip();
            fileToolStripMenuItem = new ToolStripMenuItem();
            mnuFileNew = new ToolStripMenuItem();
            mnuFileOpen = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripSeparator();
            mnuFileSave = new ToolStripMenuItem();
            mnuFileSaveAs = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripSeparator();
            mnuRecentProjects = new ToolStripMenuItem();
            toolStripMenuItem3 = new ToolStripSeparator();
            mnuFileExit = new ToolStripMenuItem();
            editToolStripMenuItem = new ToolStripMenuItem();
            mnuEditUndo = new ToolStripMenuItem();
            mnuEditRedo = new ToolStripMenuItem();
            toolStripMenuItem5 = new ToolStripSeparator();
            mnuEditCut = new ToolStripMenuItem();
            mnuEditCopy = new ToolStripMenuItem();
            mnuEditPaste = new ToolStripMenuItem();
            mnuEditDelete = new ToolStripMenuItem();
            toolStripMenuItem6 = new ToolStripSeparator();
            mnuEditSelectAll = new ToolStripMenuItem();
            renderToolStripMenuItem = new ToolStripMenuItem();
            mnuRenderPreview = new ToolStripMenuItem();
            toolStripMenuItem4 = new ToolStripSeparator();
            mnuRenderVideo = new ToolStripMenuItem();
            toolsToolStripMenuItem = new ToolStripMenuItem();
            mnuToolsApplicationSettings = new ToolStripMenuItem();
            toolStripMenuItem7 = new ToolStripSeparator();
            mnuToolsResetSettings = new ToolStripMenuItem();
            helpToolStripMenuItem = new ToolStripMenuItem();
            mnuHelpAbout = new ToolStripMenuItem();
            pnlTicker.SuspendLayout();
            pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudSpeed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudFontSize).BeginInit();
            pnlRenderArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picRenderPreview).BeginInit();
            grpTickerSettings.SuspendLayout();
            statusStrip1.SuspendLayout();
            menuMain.SuspendLayout();
            SuspendLayout();
            // 
            // lblDisclaimer
            // 
            lblDisclaimer.AutoSize = true;
            lblDisclaimer.Font = new Font("Segoe UI", 10.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblDisclaimer.Location = new Point(1, -3);
            lblDisclaimer.Name = "lblDisclaimer";
            lblDisclaimer.Size = new Size(105, 25);
            lblDisclaimer.TabIndex = 0;
            lblDisclaimer.Text = "Ticker Text";
            // 
            // txtDisclaimer
            // 
            txtDisclaimer.Location = new Point(22, 45);
            txtDisclaimer.Multiline = true;
            txtDisclaimer.Name = "txtDisclaimer";
            txtDisclaimer.Size = new Size(754, 140);
            txtDisclaimer.TabIndex = 1;
            txtDisclaimer.TextChanged += txtDisclaimer_TextChanged;
            // 
            // btnPreview
            // 
            btnPreview.Location = new Point(353, 199);
            btnPreview.Name = "btnPreview";
            btnPreview.Size = new Size(120, 27);
            btnPreview.TabIndex = 2;
            btnPreview.Text = "Preview";
            btnPreview.Click += btnPreview_Click;
            // 
            // btnRenderVideo
            // 
            btnRenderVideo.Location = new Point(493, 199);
            btnRenderVideo.Name = "btnRenderVideo";
            btnRenderVideo.Size = new Size(120, 27);
            btnRenderVideo.TabIndex = 3;
            btnRenderVideo.Text = "Render";
            btnRenderVideo.Click += btnRenderVideo_Click;
            // 
            // lblPreview
            // 
            lblPreview.Font = new Font("Segoe UI", 10.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblPreview.ForeColor = Color.White;
            lblPreview.Location = new Point(0, 0);
            lblPreview.Name = "lblPreview";
            lblPreview.Size = new Size(300, 40);
            lblPreview.TabIndex = 4;
            lblPreview.Text = "Preview Text";
            lblPreview.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnlTicker
            // 
            pnlTicker.BackColor = Color.Black;
            pnlTicker.BorderStyle = BorderStyle.FixedSingle;
            pnlTicker.Controls.Add(pnlTitle);
            pnlTicker.Controls.Add(lblPreview);
            pnlTicker.Location = new Point(29, 262);
            pnlTicker.Name = "pnlTicker";
            pnlTicker.Size = new Size(933, 72);
            pnlTicker.TabIndex = 5;
            // 
            // pnlTitle
            // 
            pnlTitle.BackColor = Color.Red;
            pnlTitle.Controls.Add(lblTitle);
            pnlTitle.Location = new Point(0, 2);
            pnlTitle.Name = "pnlTitle";
            pnlTitle.Size = new Size(250, 68);
            pnlTitle.TabIndex = 5;
            // 
            // lblTitle
            // 
            lblTitle.Dock = DockStyle.Fill;
            lblTitle.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTitle.ForeColor = SystemColors.HighlightText;
            lblTitle.Location = new Point(0, 0);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(250, 68);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "DISCLAIMER";
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            lblTitle.Click += lblTitle_Click;
            // 
            // lblTickerType
            // 
            lblTickerType.AutoSize = true;
            lblTickerType.Location = new Point(61, 202);
            lblTickerType.Name = "lblTickerType";
            lblTickerType.Size = new Size(83, 20);
            lblTickerType.TabIndex = 18;
            lblTickerType.Text = "Ticker Type";
            // 
            // tmrTicker
            // 
            tmrTicker.Interval = 20;
            tmrTicker.Tick += tmrTicker_Tick;
            // 
            // nudSpeed
            // 
            nudSpeed.Location = new Point(104, 26);
            nudSpeed.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            nudSpeed.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudSpeed.Name = "nudSpeed";
            nudSpeed.Size = new Size(150, 27);
            nudSpeed.TabIndex = 6;
            nudSpeed.Value = new decimal(new int[] { 2, 0, 0, 0 });
            nudSpeed.ValueChanged += nudSpeed_ValueChanged;
            // 
            // lblSpeed
            // 
            lblSpeed.AutoSize = true;
            lblSpeed.Location = new Point(6, 33);
            lblSpeed.Name = "lblSpeed";
            lblSpeed.Size = new Size(54, 20);
            lblSpeed.TabIndex = 7;
            lblSpeed.Text = "Speed:";
            // 
            // nudFontSize
            // 
            nudFontSize.AutoSize = true;
            nudFontSize.Location = new Point(104, 60);
            nudFontSize.Maximum = new decimal(new int[] { 72, 0, 0, 0 });
            nudFontSize.Minimum = new decimal(new int[] { 12, 0, 0, 0 });
            nudFontSize.Name = "nudFontSize";
            nudFontSize.Size = new Size(150, 27);
            nudFontSize.TabIndex = 8;
            nudFontSize.Value = new decimal(new int[] { 28, 0, 0, 0 });
            // 
            // lblFontSize
            // 
            lblFontSize.AutoSize = true;
            lblFontSize.Location = new Point(6, 66);
            lblFontSize.Name = "lblFontSize";
            lblFontSize.Size = new Size(72, 20);
            lblFontSize.TabIndex = 9;
            lblFontSize.Text = "Font Size:";
            // 
            // cmbTextColor
            // 
            cmbTextColor.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTextColor.FormattingEnabled = true;
            cmbTextColor.Items.AddRange(new object[] { "White", "Yellow", "Red", "Green", "Blue" });
            cmbTextColor.Location = new Point(104, 135);
            cmbTextColor.Name = "cmbTextColor";
            cmbTextColor.Size = new Size(151, 28);
            cmbTextColor.TabIndex = 10;
            // 
            // lblTextColor
            // 
            lblTextColor.AutoSize = true;
            lblTextColor.Location = new Point(6, 135);
            lblTextColor.Name = "lblTextColor";
            lblTextColor.Size = new Size(79, 20);
            lblTextColor.TabIndex = 11;
            lblTextColor.Text = "Text Color:";
            // 
            // lblBackground
            // 
            lblBackground.AutoSize = true;
            lblBackground.Location = new Point(6, 177);
            lblBackground.Name = "lblBackground";
            lblBackground.Size = new Size(91, 20);
            lblBackground.TabIndex = 12;
            lblBackground.Text = "Background:";
            lblBackground.Click += lblBackground_Click;
            // 
            // cmbBackgroundColor
            // 
            cmbBackgroundColor.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBackgroundColor.FormattingEnabled = true;
            cmbBackgroundColor.Items.AddRange(new object[] { "Black", "White", "Dark Blue", "Dark Red", "Dark Green" });
            cmbBackgroundColor.Location = new Point(104, 169);
            cmbBackgroundColor.Name = "cmbBackgroundColor";
            cmbBackgroundColor.Size = new Size(151, 28);
            cmbBackgroundColor.TabIndex = 13;
            // 
            // lblDirection
            // 
            lblDirection.AutoSize = true;
            lblDirection.Location = new Point(6, 99);
            lblDirection.Name = "lblDirection";
            lblDirection.Size = new Size(73, 20);
            lblDirection.TabIndex = 14;
            lblDirection.Text = "Direction:";
            // 
            // cmbDirection
            // 
            cmbDirection.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbDirection.FormattingEnabled = true;
            cmbDirection.Items.AddRange(new object[] { "Right to Left", "Left to Right" });
            cmbDirection.Location = new Point(104, 96);
            cmbDirection.Name = "cmbDirection";
            cmbDirection.Size = new Size(151, 28);
            cmbDirection.TabIndex = 15;
            // 
            // pnlRenderArea
            // 
            pnlRenderArea.BackColor = SystemColors.ActiveCaptionText;
            pnlRenderArea.BorderStyle = BorderStyle.FixedSingle;
            pnlRenderArea.Controls.Add(picRenderPreview);
            pnlRenderArea.Location = new Point(463, 398);
            pnlRenderArea.Name = "pnlRenderArea";
            pnlRenderArea.Size = new Size(500, 180);
            pnlRenderArea.TabIndex = 16;
            // 
            // picRenderPreview
            // 
            picRenderPreview.Dock = DockStyle.Fill;
            picRenderPreview.Location = new Point(0, 0);
            picRenderPreview.Name = "picRenderPreview";
            picRenderPreview.Size = new Size(498, 178);
            picRenderPreview.SizeMode = PictureBoxSizeMode.Zoom;
            picRenderPreview.TabIndex = 0;
            picRenderPreview.TabStop = false;
            // 
            // grpTickerSettings
            // 
            grpTickerSettings.Controls.Add(lblSpeed);
            grpTickerSettings.Controls.Add(nudSpeed);
            grpTickerSettings.Controls.Add(cmbDirection);
            grpTickerSettings.Controls.Add(lblFontSize);
            grpTickerSettings.Controls.Add(lblDirection);
            grpTickerSettings.Controls.Add(nudFontSize);
            grpTickerSettings.Controls.Add(cmbBackgroundColor);
            grpTickerSettings.Controls.Add(lblTextColor);
            grpTickerSettings.Controls.Add(lblBackground);
            grpTickerSettings.Controls.Add(cmbTextColor);
            grpTickerSettings.Location = new Point(23, 381);
            grpTickerSettings.Name = "grpTickerSettings";
            grpTickerSettings.Size = new Size(360, 223);
            grpTickerSettings.TabIndex = 17;
            grpTickerSettings.TabStop = false;
            grpTickerSettings.Text = "Ticker Settings";
            // 
            // lblRenderPreview
            // 
            lblRenderPreview.AutoSize = true;
            lblRenderPreview.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblRenderPreview.ForeColor = SystemColors.ActiveCaptionText;
            lblRenderPreview.Location = new Point(658, 352);
            lblRenderPreview.Name = "lblRenderPreview";
            lblRenderPreview.Size = new Size(118, 20);
            lblRenderPreview.TabIndex = 0;
            lblRenderPreview.Text = "Render Preview";
            // 
            // cmbTickerType
            // 
            cmbTickerType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTickerType.FormattingEnabled = true;
            cmbTickerType.Items.AddRange(new object[] { "Disclaimer", "", "Breaking News", "", "Alert", "", "Flash News", "", "Exclusive", "", "Live", "", "Custom" });
            cmbTickerType.Location = new Point(30, 225);
            cmbTickerType.Name = "cmbTickerType";
            cmbTickerType.Size = new Size(151, 28);
            cmbTickerType.TabIndex = 18;
            cmbTickerType.SelectedIndexChanged += cmbTickerType_SelectedIndexChanged;
            // 
            // cmbAnimation
            // 
            cmbAnimation.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbAnimation.FormattingEnabled = true;
            cmbAnimation.Items.AddRange(new object[] { "Scroll", "", "Static" });
            cmbAnimation.Location = new Point(195, 225);
            cmbAnimation.Name = "cmbAnimation";
            cmbAnimation.Size = new Size(151, 28);
            cmbAnimation.TabIndex = 19;
            // 
            // lblAnimation
            // 
            lblAnimation.AutoSize = true;
            lblAnimation.Location = new Point(227, 202);
            lblAnimation.Name = "lblAnimation";
            lblAnimation.Size = new Size(78, 20);
            lblAnimation.TabIndex = 20;
            lblAnimation.Text = "Animation";
            // 
            // lblStatus
            // 
            lblStatus.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblStatus.ForeColor = SystemColors.HotTrack;
            lblStatus.Location = new Point(619, 202);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(170, 20);
            lblStatus.TabIndex = 21;
            lblStatus.Text = " Status : Ready";
            // 
            // progressBar1
            // 
            progressBar1.Location = new Point(626, 227);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(125, 29);
            progressBar1.Style = ProgressBarStyle.Continuous;
            progressBar1.TabIndex = 22;
            // 
            // statusStrip1
            // 
            statusStrip1.BackColor = SystemColors.HotTrack;
            statusStrip1.ImageScalingSize = new Size(20, 20);
            statusStrip1.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1, toolStripProgressBar1 });
            statusStrip1.Location = new Point(0, 727);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(1182, 26);
            statusStrip1.SizingGrip = false;
            statusStrip1.TabIndex = 23;
            statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new Size(50, 20);
            toolStripStatusLabel1.Text = "Ready";
            // 
            // toolStripProgressBar1
            // 
            toolStripProgressBar1.Name = "toolStripProgressBar1";
            toolStripProgressBar1.Size = new Size(100, 18);
            // 
            // btnSaveProject
            // 
            btnSaveProject.Location = new Point(468, 616);
            btnSaveProject.Name = "btnSaveProject";
            btnSaveProject.Size = new Size(94, 29);
            btnSaveProject.TabIndex = 24;
            btnSaveProject.Text = "Save Project";
            btnSaveProject.UseVisualStyleBackColor = true;
            btnSaveProject.Click += btnSaveProject_Click;
            // 
            // menuMain
            // 
            menuMain.ImageScalingSize = new Size(20, 20);
            menuMain.Items.AddRange(new ToolStripItem[] { fileToolStripMenuItem, editToolStripMenuItem, renderToolStripMenuItem, toolsToolStripMenuItem, helpToolStripMenuItem });
            menuMain.Location = new Point(0, 0);
            menuMain.Name = "menuMain";
            menuMain.Size = new Size(1182, 28);
            menuMain.TabIndex = 25;
            menuMain.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { mnuFileNew, mnuFileOpen, toolStripMenuItem1, mnuFileSave, mnuFileSaveAs, toolStripMenuItem2, mnuRecentProjects, toolStripMenuItem3, mnuFileExit });
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            fileToolStripMenuItem.Size = new Size(46, 24);
            fileToolStripMenuItem.Text = "File";
            // 
            // mnuFileNew
            // 
            mnuFileNew.Name = "mnuFileNew";
            mnuFileNew.ShortcutKeys = Keys.Control | Keys.N;
            mnuFileNew.Size = new Size(231, 26);
            mnuFileNew.Text = "New Project";
            mnuFileNew.Click += mnuFileNew_Click;
            // 
            // mnuFileOpen
            // 
            mnuFileOpen.Name = "mnuFileOpen";
            mnuFileOpen.ShortcutKeys = Keys.Control | Keys.O;
            mnuFileOpen.Size = new Size(231, 26);
            mnuFileOpen.Text = "Open Project";
            mnuFileOpen.Click += mnuFileOpen_Click;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(228, 6);
            // 
            // mnuFileSave
            // 
            mnuFileSave.Name = "mnuFileSave";
            mnuFileSave.ShortcutKeys = Keys.Control | Keys.S;
            mnuFileSave.Size = new Size(231, 26);
            mnuFileSave.Text = "Save Project";
            mnuFileSave.Click += mnuFileSave_Click;
            // 
            // mnuFileSaveAs
            // 
            mnuFileSaveAs.Name = "mnuFileSaveAs";
            mnuFileSaveAs.Size = new Size(231, 26);
            mnuFileSaveAs.Text = "Save Project As...";
            mnuFileSaveAs.Click += mnuFileSaveAs_Click;
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new Size(228, 6);
            // 
            // mnuRecentProjects
            // 
            mnuRecentProjects.Name = "mnuRecentProjects";
            mnuRecentProjects.Size = new Size(231, 26);
            mnuRecentProjects.Text = "Recent Projects";
            mnuRecentProjects.Click += mnuRecentProjects_Click;
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new Size(228, 6);
            // 
            // mnuFileExit
            // 
            mnuFileExit.Name = "mnuFileExit";
            mnuFileExit.Size = new Size(231, 26);
            mnuFileExit.Text = "Exit";
            mnuFileExit.Click += mnuFileExit_Click;
            // 
            // editToolStripMenuItem
            // 
            editToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { mnuEditUndo, mnuEditRedo, toolStripMenuItem5, mnuEditCut, mnuEditCopy, mnuEditPaste, mnuEditDelete, toolStripMenuItem6, mnuEditSelectAll });
            editToolStripMenuItem.Name = "editToolStripMenuItem";
            editToolStripMenuItem.Size = new Size(49, 24);
            editToolStripMenuItem.Text = "Edit";
            // 
            // mnuEditUndo
            // 
            mnuEditUndo.Enabled = false;
            mnuEditUndo.Name = "mnuEditUndo";
            mnuEditUndo.ShortcutKeys = Keys.Control | Keys.Z;
            mnuEditUndo.Size = new Size(206, 26);
            mnuEditUndo.Text = "Undo";
            // 
            // mnuEditRedo
            // 
            mnuEditRedo.Enabled = false;
            mnuEditRedo.Name = "mnuEditRedo";
            mnuEditRedo.ShortcutKeys = Keys.Control | Keys.Y;
            mnuEditRedo.Size = new Size(206, 26);
            mnuEditRedo.Text = "Redo";
            // 
            // toolStripMenuItem5
            // 
            toolStripMenuItem5.Name = "toolStripMenuItem5";
            toolStripMenuItem5.Size = new Size(203, 6);
            // 
            // mnuEditCut
            // 
            mnuEditCut.Name = "mnuEditCut";
            mnuEditCut.ShortcutKeys = Keys.Control | Keys.X;
            mnuEditCut.Size = new Size(206, 26);
            mnuEditCut.Text = "Cut";
            mnuEditCut.Click += mnuEditCut_Click;
            // 
            // mnuEditCopy
            // 
            mnuEditCopy.Name = "mnuEditCopy";
            mnuEditCopy.ShortcutKeys = Keys.Control | Keys.C;
            mnuEditCopy.Size = new Size(206, 26);
            mnuEditCopy.Text = "Copy";
            mnuEditCopy.Click += mnuEditCopy_Click;
            // 
            // mnuEditPaste
            // 
            mnuEditPaste.Name = "mnuEditPaste";
            mnuEditPaste.ShortcutKeys = Keys.Control | Keys.V;
            mnuEditPaste.Size = new Size(206, 26);
            mnuEditPaste.Text = "Paste";
            mnuEditPaste.Click += mnuEditPaste_Click;
            // 
            // mnuEditDelete
            // 
            mnuEditDelete.Name = "mnuEditDelete";
            mnuEditDelete.ShortcutKeys = Keys.Delete;
            mnuEditDelete.Size = new Size(206, 26);
            mnuEditDelete.Text = "Delete";
            mnuEditDelete.Click += mnuEditDelete_Click;
            // 
            // toolStripMenuItem6
            // 
            toolStripMenuItem6.Name = "toolStripMenuItem6";
            toolStripMenuItem6.Size = new Size(203, 6);
            // 
            // mnuEditSelectAll
            // 
            mnuEditSelectAll.Name = "mnuEditSelectAll";
            mnuEditSelectAll.ShortcutKeys = Keys.Control | Keys.A;
            mnuEditSelectAll.Size = new Size(206, 26);
            mnuEditSelectAll.Text = "Select All";
            mnuEditSelectAll.Click += mnuEditSelectAll_Click;
            // 
            // renderToolStripMenuItem
            // 
            renderToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { mnuRenderPreview, toolStripMenuItem4, mnuRenderVideo });
            renderToolStripMenuItem.Name = "renderToolStripMenuItem";
            renderToolStripMenuItem.Size = new Size(70, 24);
            renderToolStripMenuItem.Text = "Render";
            // 
            // mnuRenderPreview
            // 
            mnuRenderPreview.Name = "mnuRenderPreview";
            mnuRenderPreview.ShortcutKeys = Keys.F6;
            mnuRenderPreview.Size = new Size(206, 26);
            mnuRenderPreview.Text = "Preview";
            mnuRenderPreview.Click += mnuRenderPreview_Click;
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new Size(203, 6);
            // 
            // mnuRenderVideo
            // 
            mnuRenderVideo.Name = "mnuRenderVideo";
            mnuRenderVideo.ShortcutKeys = Keys.F7;
            mnuRenderVideo.Size = new Size(206, 26);
            mnuRenderVideo.Text = "Render Video";
            mnuRenderVideo.Click += mnuRenderVideo_Click;
            // 
            // toolsToolStripMenuItem
            // 
            toolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { mnuToolsApplicationSettings, toolStripMenuItem7, mnuToolsResetSettings });
            toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            toolsToolStripMenuItem.Size = new Size(58, 24);
            toolsToolStripMenuItem.Text = "Tools";
            // 
            // mnuToolsApplicationSettings
            // 
            mnuToolsApplicationSettings.Name = "mnuToolsApplicationSettings";
            mnuToolsApplicationSettings.Size = new Size(266, 26);
            mnuToolsApplicationSettings.Text = "Application Settings...";
            mnuToolsApplicationSettings.Click += mnuToolsApplicationSettings_Click;
            // 
            // toolStripMenuItem7
            // 
            toolStripMenuItem7.Name = "toolStripMenuItem7";
            toolStripMenuItem7.Size = new Size(263, 6);
            // 
            // mnuToolsResetSettings
            // 
            mnuToolsResetSettings.Name = "mnuToolsResetSettings";
            mnuToolsResetSettings.Size = new Size(266, 26);
            mnuToolsResetSettings.Text = "Reset Application Settings";
            mnuToolsResetSettings.Click += mnuToolsResetSettings_Click;
            // 
            // helpToolStripMenuItem
            // 
            helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { mnuHelpAbout });
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            helpToolStripMenuItem.Size = new Size(55, 24);
            helpToolStripMenuItem.Text = "Help";
            // 
            // mnuHelpAbout
            // 
            mnuHelpAbout.Name = "mnuHelpAbout";
            mnuHelpAbout.Size = new Size(254, 26);
            mnuHelpAbout.Text = "&About Sigma Ticker...";
            mnuHelpAbout.Click += mnuHelpAbout_Click;
            // 
            // frmMain
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1182, 753);
            Controls.Add(btnSaveProject);
            Controls.Add(statusStrip1);
            Controls.Add(menuMain);
            Controls.Add(progressBar1);
            Controls.Add(lblStatus);
            Controls.Add(lblAnimation);
            Controls.Add(cmbAnimation);
            Controls.Add(lblTickerType);
            Controls.Add(cmbTickerType);
            Controls.Add(lblRenderPreview);
            Controls.Add(grpTickerSettings);
            Controls.Add(pnlRenderArea);
            Controls.Add(pnlTicker);
            Controls.Add(btnRenderVideo);
            Controls.Add(btnPreview);
            Controls.Add(txtDisclaimer);
            Controls.Add(lblDisclaimer);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MainMenuStrip = menuMain;
            MaximizeBox = false;
            MinimumSize = new Size(1100, 700);
            Name = "frmMain";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Sigma Ticker v1.1";
            FormClosing += frmMain_FormClosing;
            Load += frmMain_Load;
            KeyDown += frmMain_KeyDown;
            pnlTicker.ResumeLayout(false);
            pnlTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)nudSpeed).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudFontSize).EndInit();
            pnlRenderArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)picRenderPreview).EndInit();
            grpTickerSettings.ResumeLayout(false);
            grpTickerSettings.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            menuMain.ResumeLayout(false);
            menuMain.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
