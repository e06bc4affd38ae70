/*
 * Drives the main window of a news-ticker tool. It turns the text box and option controls into a
 * live scrolling or static preview, and renders the same ticker frame by frame into PNG images
 * that a bundled ffmpeg.exe encodes as an MP4. It also saves and loads those options as indented
 * JSON project files. UpdateSettings copies the control values into the shared settings object
 * before preview and rendering read them, and the render loop moves a shared x position through
 * UpdateRenderPosition after each CreateTickerBitmap frame. Edits to the ticker text mark the
 * project modified, and New, Exit and closing the window ask through ConfirmSaveIfNeeded first. A
 * most-recent-first list of project paths is mirrored into the Recent Projects menu and stored as
 * JSON in the user's application data folder.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using SigmaTicker.Models;
using System.Diagnostics;
using System.Text.Json;
using System.Text.Encodings.Web;

namespace SigmaTicker
{
    public partial class frmMain : Form
    {
        private const string APP_NAME =
            "Sigma Ticker";

        private const string APP_VERSION =
            "v1.0";
        private bool isModified = false;
        /// <summary>
        /// Width in pixels of the ticker text at the chosen font size, measured once per render. It
        /// sets the left-to-right start position and the right-to-left stop point.
        /// </summary>
        private int renderTextWidth = 0;
        /// <summary>
        /// Every rendered frame is 1920 by 80 pixels. The title box covers the first 220 pixels,
        /// and static text starts TEXT_GAP after it, at x = 240.
        /// </summary>
        private const int VIDEO_WIDTH = 1920;
        private const int VIDEO_HEIGHT = 80;
        private const int TITLE_WIDTH = 220;
        private const int TEXT_GAP = 20;
        /// <summary>
        /// Set by text edits through MarkProjectModified and cleared by saving, loading or New.
        /// ConfirmSaveIfNeeded reads it to decide whether to ask.
        /// </summary>
        private bool IsProjectModified = false;
        /// <summary>
        /// When set, SafeExit allows the close without asking, either because a confirmation is
        /// already running or because the Exit menu has already asked.
        /// </summary>
        private bool IsClosingApplication = false;
        /// <summary>
        /// Set for the duration of ApplyProject so that the control changes it makes are not
        /// counted as user edits.
        /// </summary>
        private bool IsLoadingProject = false;
        /// <summary>
        /// Answers whether the window may close. A nested call while the flag is set returns true
        /// at once, and the finally clears the flag so that a cancelled close asks again next time.
        /// </summary>
        private bool SafeExit()
        {
            if (IsClosingApplication)
                return true;

            IsClosingApplication = true;

            try
            {
                return ConfirmSaveIfNeeded();
            }
            finally
            {
                IsClosingApplication = false;
            }
        }
        /// <summary>
        /// ffmpeg.exe is expected in an FFmpeg folder next to the executable. When it is absent,
        /// starting the process throws and rendering reports a failure.
        /// </summary>
        private string GetFFmpegPath()
        {
            return System.IO.Path.Combine(
                Application.StartupPath,
                "FFmpeg",
                "ffmpeg.exe");
        }
        /// <summary>
        /// Runs ffmpeg with -version and shows its output, or shows the expected path when the file
        /// is missing.
        /// </summary>
        private void TestFFmpeg()
        {
            string ffmpeg = GetFFmpegPath();

            if (!System.IO.File.Exists(ffmpeg))
            {
                MessageBox.Show(
                    "FFmpeg not found!\n\n" + ffmpeg);
                return;
            }

            var process = new Process();

            process.StartInfo.FileName = ffmpeg;
            process.StartInfo.Arguments = "-version";
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.CreateNoWindow = true;

            process.Start();

            // Standard output is read to the end before WaitForExit, so a full output pipe cannot
            // stall ffmpeg while this thread waits for it to exit.
            string output =
                process.StandardOutput.ReadToEnd();

            process.WaitForExit();

            MessageBox.Show(output);
        }
        /// <summary>
        /// Snapshot of the control values. UpdateSettings writes it, and the preview and frame
        /// rendering read it.
        /// </summary>
        TickerSettings settings =
            new TickerSettings();
        /// <summary>
        /// Empty until a project is saved or opened. While it is set, Save writes to this path
        /// without asking for a name.
        /// </summary>
        private string currentProjectFile = "";
        /// <summary>
        /// Most recent first, with no case-insensitive duplicates and at most
        /// RecentProjectsManager.MaxItems entries.
        /// </summary>
        private readonly System.Collections.Generic.List<string> recentProjects =
            new System.Collections.Generic.List<string>();

        /// <summary>
        /// The text position in a static rendered frame.
        /// </summary>
        private int renderTextX = TITLE_WIDTH + TEXT_GAP;
        /// <summary>
        /// Resolves to a Sigma Ticker folder in the roaming application data folder.
        /// SaveRecentProjects creates the folder when it is missing.
        /// </summary>
        private readonly string recentProjectsFile =
            System.IO.Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                "Sigma Ticker",
                "RecentProjects.json");
        /// <summary>
        /// Reads the controls directly rather than the settings object, so no UpdateSettings call
        /// is needed first. The decimal spinner values are truncated to int.
        /// </summary>
        private TickerProject GetCurrentProject()
        {
            return new TickerProject
            {
                DisclaimerText = txtDisclaimer.Text,
                ScrollSpeed = (int)nudSpeed.Value,
                FontSize = (int)nudFontSize.Value,
                TextColor = cmbTextColor.Text,
                BackgroundColor = cmbBackgroundColor.Text,
                AnimationType = cmbAnimation.Text,
                ScrollDirection = cmbDirection.Text,
                TickerType = cmbTickerType.Text
            };
        }
        private void ApplyProject(TickerProject project)
        {
            // While this is set, the text change below does not mark the project modified.
            IsLoadingProject = true;

            txtDisclaimer.Text = project.DisclaimerText;
            // The ticker type goes first: its presets must not override the saved values below.
            cmbTickerType.Text = project.TickerType;
            // The spinners throw ArgumentOutOfRangeException for values outside 1–10 for speed and
            // 12–72 for font size, so a project file must hold values within those ranges.
            nudSpeed.Value = project.ScrollSpeed;
            nudFontSize.Value = project.FontSize;

            cmbTextColor.Text = project.TextColor;
            cmbBackgroundColor.Text = project.BackgroundColor;

            cmbAnimation.Text = project.AnimationType;
            cmbDirection.Text = project.ScrollDirection;

            // Refreshes the shared settings and redraws the preview. With blank text the preview
            // shows its prompt instead and does not start the timer.
            UpdateSettings();

            btnPreview_Click(null, EventArgs.Empty);
            IsLoadingProject = false;
        }
        private string GetProjectJson()
        {
            return JsonSerializer.Serialize(
                GetCurrentProject(),
                new JsonSerializerOptions
                {
                    WriteIndented = true,
                    Encoder =
                        JavaScriptEncoder.UnsafeRelaxedJsonEscaping
                });
        }
        /// <summary>
        /// Overwrites the file, makes it the current project, removes the modified mark from the
        /// title and moves the path to the top of the recent list.
        /// </summary>
        private void SaveProject(string fileName)
        {
            System.IO.File.WriteAllText(
                fileName,
                GetProjectJson());

            currentProjectFile = fileName;

            IsProjectModified = false;
            Text =
                APP_NAME + " - " +
                System.IO.Path.GetFileName(fileName);

            lblStatus.Text =
                "Status : Project Saved";
            AddRecentProject(fileName);
        }
        private void LoadProject(string fileName)
        {
            // Only JsonException is caught below, so a failure to read the file propagates to the
            // caller.
            string json =
                System.IO.File.ReadAllText(fileName);

            // This returns null only when the file holds the JSON literal null. Malformed JSON
            // throws JsonException, which is reported as the same invalid file.
            TickerProject project;

            try
            {
                project =
                    System.Text.Json.JsonSerializer.Deserialize<TickerProject>(json);
            }
            catch (JsonException)
            {
                project = null;
            }

            if (project == null)
            {
                MessageBox.Show(
                    "Invalid project file.",
                    APP_NAME,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                return;
            }

            // Nothing in the form changes before this point, so an invalid file leaves the open
            // project untouched.
            ApplyProject(project);

            
            AddRecentProject(fileName);
            currentProjectFile = fileName;

            // Clears any modified mark left from the previously open project. ApplyProject itself
            // never sets the mark.
            IsProjectModified = false;
            Text = APP_NAME + " - " + System.IO.Path.GetFileName(fileName);
        }
        private void SaveProjectAs()
        {
            var dlg = new SaveFileDialog();

            dlg.Filter = "Sigma Ticker Project (*.gpts)|*.gpts";
            dlg.DefaultExt = "gpts";
            // AddExtension appends .gpts when the typed name has no extension.
            dlg.AddExtension = true;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                SaveProject(dlg.FileName);

                MessageBox.Show("Project saved successfully.",
                    APP_NAME,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }
        private void mnuRecentProjects_Click(object sender, EventArgs e)
        {

        }
        private void mnuFileExit_Click(
            object sender,
            EventArgs e)
        {
            if (!ConfirmSaveIfNeeded())
                return;

            // Already asked: the FormClosing that Application.Exit raises passes through SafeExit.
            IsClosingApplication = true;
            Application.Exit();
        }
        public frmMain()
        {
            InitializeComponent();
			// Replaces the icon set from resources by InitializeComponent with the icon embedded
			// in the executable.
			Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            // Fills the Recent Projects menu before the window is first shown.
            LoadRecentProjects();
            cmbTextColor.SelectedIndex = 0;
            cmbBackgroundColor.SelectedIndex = 0;
            cmbDirection.SelectedIndex = 0;
            // Moving from no selection to index 0 fires cmbTickerType_SelectedIndexChanged. That
            // applies the Disclaimer preset: Scroll, Right to Left and speed 4, replacing the
            // spinner's starting value of 2.
            cmbTickerType.SelectedIndex = 0;
            cmbAnimation.SelectedIndex = 0;
        }
        /// <summary>
        /// Copies the controls into the settings, styles lblPreview and lays it out inside
        /// pnlTicker, then starts the 20 ms timer that moves the text in tmrTicker_Tick.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text is refused with a message, and the timer is not
            // started.
            if (string.IsNullOrWhiteSpace(txtDisclaimer.Text))
            {
                MessageBox.Show(
                    "कृपया पहले Disclaimer लिखें");

                txtDisclaimer.Focus();
                return;
            }
            UpdateSettings();

            lblPreview.Text =
                settings.TickerText;

            lblTitle.Text =
                settings.TickerType.ToUpper();
            // Scroll keeps the requested size. Only Static shrinks the font so that the whole line
            // fits beside the title box.
            float fontSize = (float)nudFontSize.Value;
            if (cmbAnimation.Text == "Static")
                {
                    // Space left for text on the form after the panel offset, a 10 px margin, the
                    // title box and a 40 px pad. With the starting layout this is 1182 - 29 - 10 -
                    // 250 - 40 = 853 px.
                    int availableWidth =
                        pnlTicker.Parent.ClientSize.Width -
                        pnlTicker.Left - 10 -
                        pnlTitle.Width - 40;

                    if (availableWidth < 50)
                        availableWidth = 50;
                    // Shrinks one point at a time. The loop exits without measuring once it
                    // reaches 6, so 6 pt is the floor even when the text still does not fit.
                    while (fontSize > 6)
                    {
                        using Font testFont =
                            new Font(
                                lblPreview.Font.FontFamily,
                                fontSize,
                                FontStyle.Bold);

                        Size size =
                            TextRenderer.MeasureText(
                                lblPreview.Text,
                                testFont);

                        if (size.Width <= availableWidth)
                            break;

                        fontSize -= 1;
                    }
                }

                lblPreview.Font =
                    new Font(
                        lblPreview.Font.FontFamily,
                        fontSize,
                        FontStyle.Bold);
            lblPreview.ForeColor =
                GetSelectedTextColor();

            pnlTicker.BackColor =
                GetSelectedBackgroundColor();

            // Measured with the final font, so both layout branches below use the size the label
            // will really draw.
            Size textSize =
                TextRenderer.MeasureText(
                    lblPreview.Text,
                    lblPreview.Font);
            if (cmbAnimation.Text == "Static")
            {
                    // The panel is sized to the title, the text and a 40 px pad, capped at the
                    // form's width. For example, 500 px of text gives a 790 px panel and a 500 px
                    // label starting at x = 270.
                    int tickerWidth =
                        pnlTitle.Width + textSize.Width + 40;

                    int maxWidth =
                        pnlTicker.Parent.ClientSize.Width -
                        pnlTicker.Left - 10;

                    pnlTicker.Width =
                        Math.Min(tickerWidth, maxWidth);

                    int labelWidth =
                        pnlTicker.Width - pnlTitle.Width - 40;

                    if (labelWidth < 1)
                        labelWidth = 1;

                    lblPreview.Width = labelWidth;
                    lblPreview.Height = pnlTicker.Height;

                    lblPreview.TextAlign =
                        ContentAlignment.MiddleCenter;
                    lblPreview.Left =
                            pnlTitle.Right + TEXT_GAP;
                lblPreview.Top = 0;
            }
            else
            {
                // The label is sized to its text so that Left and Right in tmrTicker_Tick track the
                // text edges. It is centred vertically in the panel.
                lblPreview.Width = textSize.Width;
                lblPreview.Height = textSize.Height;

                lblPreview.TextAlign =
                    ContentAlignment.MiddleLeft;

                lblPreview.Left =
                    pnlTitle.Right + TEXT_GAP;

                lblPreview.Top =
                    (pnlTicker.Height - lblPreview.Height) / 2;
            }

            // Runs in both modes. In Static the tick leaves the label where it is.
            tmrTicker.Start();
        }
        void UpdateSettings()
        {
            settings.TickerText =
                txtDisclaimer.Text;

            settings.TickerType =
                cmbTickerType.Text;

            settings.Animation =
                cmbAnimation.Text;

            settings.Direction =
                cmbDirection.Text;

            settings.Speed =
                (int)nudSpeed.Value;

            settings.FontSize =
                (int)nudFontSize.Value;

            settings.TextColor =
                cmbTextColor.Text;

            settings.BackgroundColor =
                cmbBackgroundColor.Text;
        }
        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel1_Paint_1(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Moves the preview label by the speed value in pixels on every 20 ms tick, which is about
        /// 50 ticks a second, so speed 2 is roughly 100 px/s. pnlTitle was added to the panel
        /// before lblPreview, so it sits above the label and hides the text passing behind it.
        /// </summary>
        private void tmrTicker_Tick(object sender, EventArgs e)
        {
            switch (cmbAnimation.Text)
            {
                case "Scroll":
                    if (cmbDirection.Text == "Right to Left")
                    {
                        lblPreview.Left -= (int)nudSpeed.Value;
                        // Once the text has fully left on the left edge, it restarts just right of
                        // the title box, at x = 260 with the 250 px title.
                        if (lblPreview.Right < 0)
                            lblPreview.Left = pnlTitle.Right + 10;
                    }
                    else
                    {
                        lblPreview.Left += (int)nudSpeed.Value;
                        // Once the text has passed the right edge, it re-enters with its right
                        // edge at x = 0.
                        if (lblPreview.Left > pnlTicker.Width)
                            lblPreview.Left = -lblPreview.Width;
                    }
                    break;

                case "Static":
                    break;

                case "Slide":
                    break;

                case "Fade":
                    break;
            }
        }

        private void nudSpeed_ValueChanged(object sender, EventArgs e)
        {

        }

        private void lblBackground_Click(object sender, EventArgs e)
        {

        }

        private void lblTitle_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies animation, direction and speed presets for some ticker types. Any other type
        /// keeps the current choices.
        /// </summary>
        private void cmbTickerType_SelectedIndexChanged(object sender, EventArgs e)
        {
           
                switch (cmbTickerType.Text)
                {
                    case "Disclaimer":
                        cmbAnimation.Text = "Scroll";
                        cmbDirection.Text = "Right to Left";
                        nudSpeed.Value = 4;
                        break;

                    case "Breaking News":
                        cmbAnimation.Text = "Static";
                        break;

                    case "Headlines":
                        cmbAnimation.Text = "Scroll";
                        break;

                    case "Alert":
                        cmbAnimation.Text = "Static";
                        break;
                }
            // Direction and speed do nothing for Static, so they are greyed out. This is
            // re-evaluated only when the ticker type changes, because cmbAnimation has no change
            // handler here.
            if(cmbAnimation.Text == "Static")
            {
                cmbDirection.Enabled = false;
                nudSpeed.Enabled = false;
            }
            else
            {
                cmbDirection.Enabled = true;
                nudSpeed.Enabled = true;
            }
        }
        /// <summary>
        /// Maps the colour names in the combo box to drawing colours. Green maps to Lime and Blue
        /// to RoyalBlue, and an unknown name falls back to White.
        /// </summary>
        Color GetSelectedTextColor()
        {
            switch (cmbTextColor.Text)
            {
                case "White":
                    return Color.White;

                case "Yellow":
                    return Color.Yellow;

                case "Red":
                    return Color.Red;

                case "Green":
                    return Color.Lime;

                case "Blue":
                    return Color.RoyalBlue;

                default:
                    return Color.White;
            }
        }
        /// <summary>
        /// An unknown name falls back to Black.
        /// </summary>
        Color GetSelectedBackgroundColor()
        {
            switch (cmbBackgroundColor.Text)
            {
                case "Black":
                    return Color.Black;

                case "White":
                    return Color.White;

                case "Dark Blue":
                    return Color.DarkBlue;

                case "Dark Red":
                    return Color.DarkRed;

                case "Dark Green":
                    return Color.DarkGreen;

                default:
                    return Color.Black;
            }
        }
        /// <summary>
        /// Draws one 1920×80 frame: a background, a red title box holding the upper-cased ticker
        /// type, and the ticker text at x = renderTextX, or at x = 240 for Static. The caller owns
        /// and must dispose the returned bitmap.
        /// </summary>
        private Bitmap CreateTickerBitmap()
        {
            UpdateSettings();

            Bitmap bmp = new Bitmap(VIDEO_WIDTH, VIDEO_HEIGHT);

            using (Graphics g = Graphics.FromImage(bmp))
            {
                // Background
                g.Clear(GetSelectedBackgroundColor());

                // Red title box
                using (SolidBrush redBrush = new SolidBrush(Color.Red))
                {
                    g.FillRectangle(
                        redBrush,
                        0,
                        0,
                        TITLE_WIDTH,
                        VIDEO_HEIGHT);
                }

                // Title Text
                using (Font titleFont =
                    new Font(
                        "Segoe UI",
                        18,
                        FontStyle.Bold))
                {
                    StringFormat sf =
                        new StringFormat();

                    sf.Alignment =
                        StringAlignment.Center;

                    sf.LineAlignment =
                        StringAlignment.Center;

                    g.DrawString(
                        settings.TickerType.ToUpper(),
                        titleFont,
                        Brushes.White,
                        new RectangleF(
                            0,
                            0,
                            TITLE_WIDTH,
                            VIDEO_HEIGHT),
                        sf);
                }

                // Clip area so text cannot enter red title box
                Rectangle textArea =
                    new Rectangle(
                        TITLE_WIDTH,
                        0,
                        VIDEO_WIDTH - TITLE_WIDTH,
                        VIDEO_HEIGHT);

                // From here, anything drawn left of x = 220 is cut off, so scrolling text
                // disappears at the title box.
                g.SetClip(textArea);

                // Determine Font Size
                float fontSize = (float)nudFontSize.Value;

                // Static text may use 1920 - 220 - 40 = 1660 px. This uses Graphics.MeasureString,
                // whose sizes can differ slightly from the TextRenderer measurements used in the
                // preview.
                int availableWidth =
                    VIDEO_WIDTH - TITLE_WIDTH - 40;
                if (cmbAnimation.Text == "Static")
                {

                    // Shrink text until it fits
                    while (fontSize > 6)
                    {
                        using Font testFont =

                            new Font(
                                "Nirmala UI",
                                fontSize,
                                FontStyle.Bold);

                        SizeF size =
                            g.MeasureString(
                                settings.TickerText,
                                testFont);

                        if (size.Width <= availableWidth)
                            break;

                        fontSize -= 1;
                    }
                }
                // Final Font

                using Font finalFont =

                    new Font(
                        "Nirmala UI",
                        fontSize,
                        FontStyle.Bold);
                {
                    // finalFont is a using declaration that lives until the end of the Graphics
                    // block. The braces here form an ordinary block.
                    SizeF size =
                        g.MeasureString(
                            settings.TickerText,
                            finalFont);

                    // Centres the text vertically. A measured height of 50 gives y = (80 - 50) / 2
                    // = 15. Text taller than 80 px gets a negative y.
                    int y =
                        (int)((VIDEO_HEIGHT - size.Height) / 2);

                    int x;

                    if (cmbAnimation.Text == "Static")
                    {
                        x = TITLE_WIDTH + TEXT_GAP;
                    }
                    else
                    {
                        x = renderTextX;
                    }

                    using (SolidBrush textBrush =

                        new SolidBrush(
                            GetSelectedTextColor()))
                    {
                        g.DrawString(
                            settings.TickerText,
                            finalFont,
                            textBrush,
                            x,
                            y);
                    }
                }

                g.ResetClip();
            }

            return bmp;
        }
        int GetTickerStartPosition()
        {
            return pnlTitle.Right;
        }
        /// <summary>
        /// Moves the render position by the speed value per frame, for Scroll only. Speed 2 at 30
        /// fps is 60 px per second of video.
        /// </summary>
        private void UpdateRenderPosition()
        {
            if (cmbAnimation.Text != "Scroll")
                return;
            int speed = (int)nudSpeed.Value;

            if (cmbDirection.Text == "Right to Left")
            {
                renderTextX -= speed;
            }
            else
            {
                renderTextX += speed;
            }
        }
        /// <summary>
        /// Asks for an output path, writes every frame as a numbered PNG in a temp folder, then
        /// runs ffmpeg on the UI thread to encode them. Buttons are disabled and a wait cursor is
        /// shown until ffmpeg exits.
        /// </summary>
        private void btnRenderVideo_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveDialog =
                       new SaveFileDialog();

            saveDialog.Title =
                "Save Ticker Video";

            saveDialog.Filter =
                "MP4 Video (*.mp4)|*.mp4";

            saveDialog.DefaultExt =
                "mp4";

            // The ticker type without spaces becomes the suggested name, so Breaking News gives
            // BreakingNews.mp4.
            saveDialog.FileName =
                cmbTickerType.Text.Replace(" ", "") + ".mp4";
            string initialPath =
                AppContext.BaseDirectory;

            var dir =
                new System.IO.DirectoryInfo(
                    AppContext.BaseDirectory);

            // Walks up from the application folder to the first folder holding a .csproj file. If
            // none is found, the dialog starts in the application folder.
            while (dir != null)
            {
                if (dir.GetFiles("*.csproj").Length > 0)
                {
                    initialPath = dir.FullName;
                    break;
                }

                dir = dir.Parent;
            }

            if (!System.IO.Directory.Exists(initialPath))
            {
                initialPath =
                    Environment.GetFolderPath(
                        Environment.SpecialFolder.MyVideos);
            }

            saveDialog.InitialDirectory =
                initialPath;
            if (saveDialog.ShowDialog() != DialogResult.OK)
                return;

            string outputPath =
                saveDialog.FileName;

            btnRenderVideo.Enabled = false;
            btnPreview.Enabled = false;

            lblStatus.Text =
                "Status : Rendering...";

             lblStatus.ForeColor =
                Color.Blue;

            progressBar1.Value = 5;

            this.Cursor = Cursors.WaitCursor;

            // Lets the status text, progress bar and cursor repaint before the blocking frame loop
            // begins.
            Application.DoEvents();

            // Starting position for each animation. The direction-aware block below assigns
            // renderTextX again before any frame is drawn.
            switch (cmbAnimation.Text)
            {
                case "Scroll":
                    renderTextX = VIDEO_WIDTH + TEXT_GAP;
                    break;

                case "Static":
                    renderTextX = TITLE_WIDTH + TEXT_GAP;
                    break;

                case "Slide":
                    renderTextX = VIDEO_WIDTH;
                    break;

                case "Fade":
                    renderTextX = TITLE_WIDTH + TEXT_GAP;
                    break;

                default:
                    renderTextX = VIDEO_WIDTH;
                    break;
            }
            int frameNo = 1;
            string framesFolder =
                System.IO.Path.Combine(System.IO.Path.GetTempPath(), "SigmaTicker");

            using (Font measureFont =
            new Font(
                "Nirmala UI",
                (float)nudFontSize.Value,
                FontStyle.Bold))
            {
                // Uses the same font family and size as the frames. The width decides where
                // left-to-right text starts and where right-to-left rendering stops.
                renderTextWidth =
                    TextRenderer.MeasureText(
                        txtDisclaimer.Text,
                        measureFont).Width;
            }
            if (cmbAnimation.Text == "Scroll")
            {
                // Right to left starts just past the right edge at x = 1940. Left to right starts
                // with the text fully left of the frame, so 1000 px of text starts at x = -1020.
                if (cmbDirection.Text == "Right to Left")
                {
                    renderTextX = VIDEO_WIDTH + TEXT_GAP;
                }
                else
                {
                    renderTextX =
                        -(renderTextWidth + TEXT_GAP);
                }
            }
            else
            {
                renderTextX = TITLE_WIDTH + TEXT_GAP;
            }
            if (!System.IO.Directory.Exists(framesFolder))
            {
                System.IO.Directory.CreateDirectory(framesFolder);
            }
            // ffmpeg reads numbered images until the first gap in the sequence, so leftover
            // higher-numbered frames from a longer earlier render would be appended to this video.
            foreach (string file in
            System.IO.Directory.GetFiles(
                framesFolder,
                "Frame*.png"))
            {
                System.IO.File.Delete(file);
            }

            int maxFrames;
            if (cmbAnimation.Text != "Scroll")
            {
                // 150 frames = 5 seconds at 30 FPS. Only Scroll moves the text, so every other
                // animation is rendered like Static.
                maxFrames = 150;
            }
            else
            {
                maxFrames = int.MaxValue;
            }
            // A scroll render stops once the text has fully passed. Right to left stops when x
            // reaches -(text width + 20), and left to right stops when x reaches 1940. Example: a
            // 1000 px text moving right to left at speed 4 travels from 1940 to -1020, which is
            // 2960 px, giving 740 frames or about 24.7 s at 30 fps. All other renders end at
            // maxFrames.
            while (
            frameNo <= maxFrames &&
            (
                cmbAnimation.Text == "Static" ||
                cmbAnimation.Text != "Scroll" ||
                (
                    (cmbDirection.Text == "Right to Left" &&
                    renderTextX > -(renderTextWidth + TEXT_GAP))
                    ||
                    (cmbDirection.Text != "Right to Left" &&
                        renderTextX < VIDEO_WIDTH + TEXT_GAP)
                )
                )
                )
            {
                Bitmap img =
                    CreateTickerBitmap();

                // Four-digit numbering, Frame0001.png and onwards, matches the Frame%04d.png input
                // pattern passed to ffmpeg.
                string filePath =
                    System.IO.Path.Combine(
                        framesFolder,
                        $"Frame{frameNo:0000}.png");

                img.Save(
                    filePath,
                    ImageFormat.Png);

                // The tenth frame becomes the render preview. For a right-to-left scroll at speed
                // 4 it is drawn at x = 1940 - 9 × 4 = 1904, so only its first 16 px are inside the
                // frame.
                if (frameNo == 10)
                {
                    picRenderPreview.Image?.Dispose();
                    picRenderPreview.Image = (Bitmap)img.Clone();
                }

                img.Dispose();
                UpdateRenderPosition();
                frameNo++;
            }

            using var process = new Process();

            process.StartInfo.FileName =
                GetFFmpegPath();

            // Each item is quoted as a separate argument, so an output path with spaces stays
            // whole. -y overwrites without asking, because the save dialog has
            // already confirmed the overwrite. yuv420p keeps the H.264 output playable in common
            // players. The 30 fps here is what makes 150 static frames last 5 seconds.
            foreach (string argument in new[]
            {
                "-y", "-framerate", "30", "-i", System.IO.Path.Combine(framesFolder, "Frame%04d.png"),
                "-c:v", "libx264", "-pix_fmt", "yuv420p",
                outputPath
            })
            {
                // Builds an argument string such as "-y" "-framerate" "30" …, with each item in
                // its own quotes and preceded by a space.
                process.StartInfo.Arguments += " \"" + argument + "\"";
            }

            process.StartInfo.UseShellExecute = false;

            process.StartInfo.CreateNoWindow = true;

            // Standard error is not redirected, so ffmpeg writes its log freely and cannot block
            // on a full pipe while this thread waits.
            process.StartInfo.RedirectStandardError = false;

            // A missing encoder or a non-zero exit code is reported as a failure.
            bool encoded;

            try
            {
                process.Start();

                // Blocks the UI thread until encoding ends. The window does not repaint during
                // that time.
                process.WaitForExit();

                encoded = process.ExitCode == 0;
            }
            catch (System.ComponentModel.Win32Exception)
            {
                encoded = false;
            }

            btnRenderVideo.Enabled = true;
            btnPreview.Enabled = true;

            this.Cursor = Cursors.Default;

            // The temp frames are left in place on both outcomes. The next render deletes them
            // before writing new ones.
            if (!encoded)
            {
                lblStatus.Text = "Status : Failed";

                lblStatus.ForeColor =
                    Color.Red;

                MessageBox.Show("Rendering Failed!\n\n" + GetFFmpegPath(),
                APP_NAME,
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
                return;
            }

            progressBar1.Value = 100;
            lblStatus.Text = "Status : Completed";

            lblStatus.ForeColor =
                Color.Green;

            MessageBox.Show("Rendering Completed!",
            APP_NAME,
            MessageBoxButtons.OK,
            MessageBoxIcon.Information);
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Replaces the window title set by the designer with the bare application name.
            this.Text = APP_NAME;
        }

        private void btnSaveProject_Click(object sender, EventArgs e)
        {
            SaveProjectAs();
        }

        private void mnuFileSaveAs_Click(object sender, EventArgs e)
        {
            SaveProjectAs();
        }

        private void mnuFileNew_Click(object sender, EventArgs e)
        {
            if (!ConfirmSaveIfNeeded())
                return;

            // This change fires TextChanged and sets the modified flag, which is why the flag is
            // cleared again below.
            txtDisclaimer.Text = "";
            cmbTextColor.SelectedIndex = 0;
            cmbBackgroundColor.SelectedIndex = 0;
            cmbDirection.SelectedIndex = 0;
            // Presets apply only if the ticker type index actually changes. Font size is not reset
            // here.
            cmbTickerType.SelectedIndex = 0;
            cmbAnimation.SelectedIndex = 0;

            currentProjectFile = "";
            IsProjectModified = false;
            Text = APP_NAME;
        }

        private void mnuFileSave_Click(object sender, EventArgs e)
        {
            // SaveProject serialises the controls through GetCurrentProject, so this call only
            // refreshes the shared settings object.
            UpdateSettings();

            // A project that already has a file is saved in place without a dialog. Otherwise the
            // user picks a name, and a cancelled dialog leaves the project marked modified.
            if (!string.IsNullOrEmpty(currentProjectFile))
            {
                SaveProject(currentProjectFile);
                return;
            }

            using (SaveFileDialog dlg =
                new SaveFileDialog())
            {
                dlg.Filter =
                    "Sigma Ticker Project (*.gpts)|*.gpts";

                dlg.DefaultExt = "gpts";
                dlg.AddExtension = true;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    SaveProject(dlg.FileName);
                }
            }
        }
        /// <summary>
        /// Adds an asterisk to the title on the first edit after a save or load. Later edits return
        /// early, and changes made during ApplyProject are ignored. An unsaved project shows as
        /// Sigma Ticker - Untitled *.
        /// </summary>
        private void MarkProjectModified()
        {
            if (IsLoadingProject)
                return;

            if (IsProjectModified)
                return;

            IsProjectModified = true;

            if (!string.IsNullOrEmpty(currentProjectFile))
            {
                Text = APP_NAME + " - " +
                    System.IO.Path.GetFileName(currentProjectFile) +
                    " *";
            }

            else
            {
                Text = APP_NAME + " - Untitled *";
            }
        }

        private void mnuFileOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = "Open Sigma Ticker Project";
                dlg.Filter = "Sigma Ticker Project (*.gpts)|*.gpts";
                dlg.DefaultExt = "gpts";

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // LoadProject replaces the current settings without calling
                    // ConfirmSaveIfNeeded first.
                    LoadProject(dlg.FileName);
                }
            }
        }

        private void txtDisclaimer_TextChanged(object sender, EventArgs e)
        {
            MarkProjectModified();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees Ctrl+S before the text box does. SuppressKeyPress
        /// stops the key from also reaching the focused control.
        /// </summary>
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)
            {
                mnuFileSave_Click(sender, EventArgs.Empty);
                e.SuppressKeyPress = true;
            }
        }
        private void AddRecentProject(string fileName)
        {
            // Case-insensitive removal, so the list [a, b, c] with B added becomes [B, a, c].
            recentProjects.RemoveAll(x =>
                x.Equals(fileName, StringComparison.OrdinalIgnoreCase));

            recentProjects.Insert(0, fileName);

            // Trims the oldest entries from the end once the list exceeds the limit.
            while (recentProjects.Count > RecentProjectsManager.MaxItems)
                recentProjects.RemoveAt(recentProjects.Count - 1);

            UpdateRecentProjectsMenu();
            SaveRecentProjects();
        }
        private void UpdateRecentProjectsMenu()
        {
            // Rebuilds the submenu from scratch, so the menu always matches the list's order.
            mnuRecentProjects.DropDownItems.Clear();

            foreach (string file in recentProjects)
            {
                var item = new ToolStripMenuItem();

                item.Text = System.IO.Path.GetFileName(file);
                item.ToolTipText = file;
                // The full path travels in Tag, and the menu text shows only the file name.
                item.Tag = file;

                item.Click += RecentProject_Click;

                mnuRecentProjects.DropDownItems.Add(item);
            }
        }
        private void RecentProject_Click(object sender, EventArgs e)
        {
            var item = (ToolStripMenuItem)sender;
            string file = item.Tag.ToString();

            // A file deleted or moved since it was listed is dropped from the list.
            if (!System.IO.File.Exists(file))
            {
                // The removal is not written to disk here. LoadRecentProjects drops missing files
                // again on the next start.
                recentProjects.Remove(file);
                UpdateRecentProjectsMenu();
                MessageBox.Show(
                    "Project file not found.\n\n" + file,
                    APP_NAME,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            LoadProject(file);
        }
        void SaveRecentProjects()
        {
            // Any failure to create the folder or write the file is swallowed, so a save or open
            // never fails because of the recent list.
            try
            {
                var folder =
                    System.IO.Path.GetDirectoryName(recentProjectsFile);

                if (!System.IO.Directory.Exists(folder))
                    System.IO.Directory.CreateDirectory(folder);

                string json =
                    System.Text.Json.JsonSerializer.Serialize(
                        recentProjects);

                System.IO.File.WriteAllText(
                        recentProjectsFile,
                        json);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Keeps only files that still exist, drops case-insensitive duplicates keeping the first,
        /// and stops at MaxItems. Unreadable or malformed JSON leaves the list empty.
        /// </summary>
        void LoadRecentProjects()
        {
            try
            {
                if (!System.IO.File.Exists(recentProjectsFile))
                    return;

                string json =
                    System.IO.File.ReadAllText(
                        recentProjectsFile);

                var files =
                    System.Text.Json.JsonSerializer.Deserialize
                        <System.Collections.Generic.List<string>>(json);

                recentProjects.Clear();

                if (files != null)
                {
                    foreach (var file in
                        files
                        .Where(System.IO.File.Exists)
                        .Distinct(StringComparer.OrdinalIgnoreCase)
                        .Take(RecentProjectsManager.MaxItems))
                    {
                        recentProjects.Add(file);
                    }
                }

                UpdateRecentProjectsMenu();
            }
            catch
            {
                recentProjects.Clear();
            }
        }

        /// <summary>
        /// Reloads the recent list from disk and rebuilds its menu.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            LoadRecentProjects();
        }
        /// <summary>
        /// Enables the save and render menus only when a project file is set, and the recent menu
        /// only when the list has entries. The title becomes the bare file name or the application
        /// name.
        /// </summary>
        void UpdateUIState()
        {
            bool hasProject =
                !string.IsNullOrWhiteSpace(currentProjectFile);

            // Project Menu Enable/Disable
            mnuFileSave.Enabled = hasProject;
            mnuFileSaveAs.Enabled = hasProject;

            mnuRecentProjects.Enabled =
                recentProjects.Count > 0;

            // Render Menu
            renderToolStripMenuItem.Enabled = hasProject;

            // Title
            if (hasProject)
            {
                Text =
                    System.IO.Path.GetFileName(currentProjectFile);
            }
            else
            {
                Text = APP_NAME;
            }
        }
        /// <summary>
        /// Returns true when the caller may discard the current project: nothing is modified, the
        /// user chose No, or the save succeeded. Cancel, or a save dialog closed without saving,
        /// returns false.
        /// </summary>
        private bool ConfirmSaveIfNeeded()
        {
            if (!IsProjectModified)
                return true;

            DialogResult result =
                MessageBox.Show(
                    "Do you want to save changes to the current project?",
                    APP_NAME,
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                mnuFileSave.PerformClick();
                // Saving clears the modified flag, so a save dialog dismissed without saving
                // leaves it set and the caller stops.
                return !IsProjectModified;
            }

            if (result == DialogResult.No)
                return true;

            return false;
        }

        private void frmMain_FormClosing(
            object sender,
            FormClosingEventArgs e)
        {
            // Cancelling here keeps the window open when the user chose Cancel or abandoned the
            // save.
            if (!SafeExit())
                e.Cancel = true;
        }
        /// <summary>
        /// Returns the focused control when it is a text box or rich text box, and null otherwise.
        /// </summary>
        private TextBoxBase GetActiveTextBox()
        {
            if (ActiveControl is TextBoxBase box)
                return box;

            return null;
        }
        /// <summary>
        /// The edit commands always act on the ticker text box, whichever control has focus.
        /// </summary>
        private void mnuEditCut_Click(object sender, EventArgs e)
        {
            txtDisclaimer.Cut();
        }

        private void mnuEditCopy_Click(object sender, EventArgs e)
        {
            txtDisclaimer.Copy();
        }

        private void mnuEditPaste_Click(object sender, EventArgs e)
        {
            txtDisclaimer.Paste();
        }

        private void mnuEditDelete_Click(object sender, EventArgs e)
        {
            // Replaces the selection with nothing. With no selection the text is unchanged.
            txtDisclaimer.SelectedText = "";
        }

        private void mnuEditSelectAll_Click(object sender, EventArgs e)
        {
            txtDisclaimer.SelectAll();
        }

        private void mnuRenderPreview_Click(
            object sender,
            EventArgs e)
        {
            // Goes through the button, so the menu item follows the button's enabled state while a
            // render is running.
            btnPreview.PerformClick();
        }

        private void mnuRenderVideo_Click(
            object sender,
            EventArgs e)
        {
            btnRenderVideo.PerformClick();
        }

        private void mnuToolsApplicationSettings_Click(
            object sender,
            EventArgs e)
        {
            using (frmApplicationSettings dlg =
                new frmApplicationSettings())
            {
                dlg.ShowDialog(this);
            }
        }

        private void mnuToolsResetSettings_Click(
            object sender,
            EventArgs e)
        {
            // Writes a freshly constructed ApplicationSettings, so the stored settings become that
            // type's defaults.
            SettingsManager.Save(new ApplicationSettings());

            MessageBox.Show(
                "Application settings have been reset to their defaults.",
                APP_NAME,
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }

        private void mnuHelpAbout_Click(object sender, EventArgs e)
        {
            using (frmAbout dlg = new frmAbout())
            {
                dlg.ShowDialog(this);
            }
        }
    }
}
