/*
 * Drives frmMain through the Driver helpers, which reach controls, fields and handlers by their
 * exact names, with WinForms running on the fixture's own thread. Each test builds a fresh form,
 * sets controls by name, fires menu items or handlers, and checks control state, the saved JSON,
 * the stored settings or the recent list. Answering runs an action and returns the messages it
 * records, passing a DialogResult or file name to the dialogs it meets. WhileOpen hands each
 * opened dialog to a callback. Settings and recent projects persist between forms, so tests that
 * read them save a known state first.
 */
using SigmaTicker.Models;
using static SigmaTicker.Tests.Driver;

namespace SigmaTicker.Tests
{
    public class MainFormTests : IClassFixture<WinFormsStartedOnItsOwnThread>
    {
        /// <summary>
        /// A renamed control on the form breaks these lookups rather than a compile.
        /// </summary>
        private static TextBox Text(frmMain main) => Get<TextBox>(main, "txtDisclaimer");
        private static ComboBox Combo(frmMain main, string name) => Get<ComboBox>(main, name);
        private static NumericUpDown Number(frmMain main, string name) => Get<NumericUpDown>(main, name);

        [Fact]
        public void PreviewShowsTextTitleAndColoursAndScrollsWithTheTimer()
        {
            using var main = new frmMain();
            main.Show();
            Text(main).Text = "Markets close higher";
            Combo(main, "cmbTextColor").Text = "Yellow";
            Combo(main, "cmbBackgroundColor").Text = "Dark Red";

            Click(main, "mnuRenderPreview");

            var preview = Get<Label>(main, "lblPreview");
            Assert.Equal("Markets close higher", preview.Text);
            Assert.Equal("DISCLAIMER", Get<Label>(main, "lblTitle").Text);
            Assert.Equal(Color.Yellow, preview.ForeColor);
            Assert.Equal(Color.DarkRed, Get<Panel>(main, "pnlTicker").BackColor);
            Assert.True(Get<System.Windows.Forms.Timer>(main, "tmrTicker").Enabled);
            // One tick is expected to move the label left by exactly the nudSpeed value, because
            // the default direction scrolls right to left.
            int left = preview.Left;
            Call(main, "tmrTicker_Tick", null, EventArgs.Empty);
            Assert.Equal(left - (int)Number(main, "nudSpeed").Value, preview.Left);
        }

        [Fact]
        public void StaticPreviewShrinksLongTextToFit()
        {
            using var main = new frmMain();
            // Six repeats make the text much wider than the bar, so the static preview must pick a
            // font smaller than the nudFontSize value.
            Text(main).Text = string.Join(" ", Enumerable.Repeat("Breaking news from the ticker desk", 6));
            Combo(main, "cmbAnimation").Text = "Static";

            Call(main, "btnPreview_Click", null, EventArgs.Empty);

            Assert.True(Get<Label>(main, "lblPreview").Font.Size < (float)Number(main, "nudFontSize").Value);
        }

        [Fact]
        public void PreviewOfEmptyTextOnlyAsksForText()
        {
            using var main = new frmMain();
            Text(main).Text = "   ";

            // Blank text must produce a single message and leave the timer stopped, so no preview
            // starts.
            var messages = Answering(() => Call(main, "btnPreview_Click", null, EventArgs.Empty));

            Assert.Single(messages);
            Assert.False(Get<System.Windows.Forms.Timer>(main, "tmrTicker").Enabled);
        }

        [Fact]
        public void TickerTypesApplyTheirPresets()
        {
            using var main = new frmMain();
            var type = Combo(main, "cmbTickerType");

            // The Breaking News preset forces Static and disables direction and speed, which mean
            // nothing for a static ticker.
            type.Text = "Breaking News";
            Assert.Equal("Static", Combo(main, "cmbAnimation").Text);
            Assert.False(Combo(main, "cmbDirection").Enabled);
            Assert.False(Number(main, "nudSpeed").Enabled);

            // The direction is changed first so the test can see that the Disclaimer preset
            // overwrites it, along with animation and speed, and enables speed again.
            Combo(main, "cmbDirection").Text = "Left to Right";
            type.Text = "Disclaimer";
            Assert.Equal("Scroll", Combo(main, "cmbAnimation").Text);
            Assert.Equal("Right to Left", Combo(main, "cmbDirection").Text);
            Assert.Equal(4, Number(main, "nudSpeed").Value);
            Assert.True(Number(main, "nudSpeed").Enabled);

            type.Text = "Alert";
            Assert.Equal("Static", Combo(main, "cmbAnimation").Text);
        }

        [Fact]
        public void ReopenedProjectKeepsItsOwnAnimationOverThePreset()
        {
            // Alert's preset sets Static, so the Scroll, direction and speed chosen afterwards
            // differ from the preset.
            string file = TempFile("alert.gpts");
            using (var main = new frmMain())
            {
                Text(main).Text = "Storm warning";
                Combo(main, "cmbTickerType").Text = "Alert";
                Combo(main, "cmbAnimation").Text = "Scroll";
                Combo(main, "cmbDirection").Text = "Left to Right";
                Number(main, "nudSpeed").Value = 9;
                Call(main, "SaveProject", file);
            }

            using var reopened = new frmMain();
            // Loading must apply the saved animation, direction and speed after the ticker type.
            // Otherwise the Alert preset fired by setting the type would reset them to Static.
            Call(reopened, "LoadProject", file);

            Assert.Equal("Alert", Combo(reopened, "cmbTickerType").Text);
            Assert.Equal("Scroll", Combo(reopened, "cmbAnimation").Text);
            Assert.Equal("Left to Right", Combo(reopened, "cmbDirection").Text);
            Assert.Equal(9, Number(reopened, "nudSpeed").Value);
        }

        [Fact]
        public void FramesAreDrawnInTheChosenColoursAndScrollStepsBySpeed()
        {
            using var main = new frmMain();
            Text(main).Text = "IIIIIIIIIIIIIIII";
            Combo(main, "cmbTextColor").Text = "Yellow";
            Combo(main, "cmbBackgroundColor").Text = "Dark Blue";
            Combo(main, "cmbAnimation").Text = "Static";

            // A static frame is expected at 1920 by 80. The pixel near the left edge is red rather
            // than the chosen dark blue, and yellow text appears on the middle row somewhere
            // between x 240 and 439.
            using (var frame = (Bitmap)Call(main, "CreateTickerBitmap")!)
            {
                Assert.Equal(new Size(1920, 80), frame.Size);
                Assert.Equal(Color.Red.ToArgb(), frame.GetPixel(3, 3).ToArgb());
                Assert.Equal(Color.DarkBlue.ToArgb(), frame.GetPixel(1900, 3).ToArgb());
                Assert.Contains(Enumerable.Range(240, 200), x => frame.GetPixel(x, 40).ToArgb() == Color.Yellow.ToArgb());
            }

            Combo(main, "cmbAnimation").Text = "Scroll";
            // Setting renderTextX to 1000 in scroll mode moves the text. No yellow may remain
            // between x 220 and 999, and some must appear from 1000 on.
            Set(main, "renderTextX", 1000);
            using (var frame = (Bitmap)Call(main, "CreateTickerBitmap")!)
            {
                Assert.DoesNotContain(Enumerable.Range(220, 780), x => frame.GetPixel(x, 40).ToArgb() == Color.Yellow.ToArgb());
                Assert.Contains(Enumerable.Range(1000, 200), x => frame.GetPixel(x, 40).ToArgb() == Color.Yellow.ToArgb());
            }

            // Right to left subtracts the speed, giving 1000 - 7 = 993. Left to right adds it
            // back, giving 1000. Static leaves the position unchanged.
            Number(main, "nudSpeed").Value = 7;
            Call(main, "UpdateRenderPosition");
            Assert.Equal(993, Get<int>(main, "renderTextX"));
            Combo(main, "cmbDirection").Text = "Left to Right";
            Call(main, "UpdateRenderPosition");
            Assert.Equal(1000, Get<int>(main, "renderTextX"));
            Combo(main, "cmbAnimation").Text = "Static";
            Call(main, "UpdateRenderPosition");
            Assert.Equal(1000, Get<int>(main, "renderTextX"));
        }

        [Fact]
        public void RenderWithoutScrollStopsAfterFiveSecondsAndReportsAnEncoderThatCannotStart()
        {
            string video = TempFile("blank.mp4");
            // These locals are written on the render thread and read only after Join returns,
            // which makes the writes visible here.
            var messages = new List<string>();
            string status = "";
            bool ready = false;
            Exception? failure = null;
            // On a thread of its own, so that a render that never ends fails here instead of hanging.
            var render = new Thread(() =>
            {
                try
                {
                    using var main = new frmMain();
                    main.Show();
                    Text(main).Text = "Blank animation";
                    // The animation is chosen by position, index 1, rather than by its text.
                    Combo(main, "cmbAnimation").SelectedIndex = 1;
                    // The file name answers the save dialog for the video. The one message
                    // collected is the failure report from the encoder.
                    messages = Answering(() => Click(main, "mnuRenderVideo"), fileName: video);
                    status = Get<Label>(main, "lblStatus").Text;
                    // The button must be enabled again and the cursor reset even though the render
                    // failed.
                    ready = Get<Button>(main, "btnRenderVideo").Enabled && main.Cursor == Cursors.Default;
                }
                catch (Exception e)
                {
                    // An exception on the render thread would otherwise be lost, so it is kept and
                    // asserted as null on the test thread.
                    failure = e;
                }
            }) { IsBackground = true };
            render.Start();

            Assert.True(render.Join(TimeSpan.FromMinutes(1)), "the render did not end");
            Assert.Null(failure);
            // 150 frame images in the SigmaTicker temp folder over the test's five seconds works
            // out to 30 per second.
            Assert.Equal(150, System.IO.Directory.GetFiles(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "SigmaTicker"), "Frame*.png").Length);
            Assert.StartsWith("Rendering Failed!", Assert.Single(messages));
            Assert.Equal("Status : Failed", status);
            Assert.True(ready);
            // No video file may be left behind when the encoder fails.
            Assert.False(System.IO.File.Exists(video));
        }

        [Fact]
        public void SaveAsksForANameOnlyTheFirstTime()
        {
            string file = TempFile("first.gpts");
            using var main = new frmMain();
            Text(main).Text = "Saved text";

            // The first save has no current file, so a save dialog must open and take the given
            // name. The title, status and first recent entry then change to that file.
            Answering(() => Click(main, "mnuFileSave"), fileName: file);

            Assert.Equal("Saved text", JsonProject(file).DisclaimerText);
            Assert.Equal("Sigma Ticker - first.gpts", main.Text);
            Assert.Equal("Status : Project Saved", Get<Label>(main, "lblStatus").Text);
            Assert.Equal(file, Get<List<string>>(main, "recentProjects")[0]);

            Text(main).Text = "Changed text";
            // Any edit adds " *" to the title. The title drops it again after the save.
            Assert.EndsWith(" *", main.Text);
            // With a current file, saving must open no dialog at all, so WhileOpen collects none,
            // and the changed text goes straight to the same file.
            var dialogs = WhileOpen(() => Click(main, "mnuFileSave"), dialog => dialog.Close());
            Assert.Empty(dialogs);
            Assert.Equal("Changed text", JsonProject(file).DisclaimerText);
            Assert.Equal("Sigma Ticker - first.gpts", main.Text);
        }

        [Fact]
        public void SaveAsAlwaysAsksAndThenSavesAsSaveDoes()
        {
            string first = TempFile("one.gpts");
            string second = TempFile("two.gpts");
            using var main = new frmMain();
            Text(main).Text = "Save as text";

            // Save As shows exactly one confirmation and clears the modified flag.
            var messages = Answering(() => Click(main, "mnuFileSaveAs"), fileName: first);
            Assert.Equal(new[] { "Project saved successfully." }, messages);
            Assert.Equal("Sigma Ticker - one.gpts", main.Text);
            Assert.False(Get<bool>(main, "IsProjectModified"));

            // The button handler also asks for a name even though one.gpts is current. It saves
            // there, makes that file current and puts it ahead of the earlier one in the recent
            // list.
            Answering(() => Call(main, "btnSaveProject_Click", null, EventArgs.Empty), fileName: second);
            Assert.Equal("Save as text", JsonProject(second).DisclaimerText);
            Assert.Equal(second, Get<string>(main, "currentProjectFile"));
            Assert.Equal(new[] { second, first }, Get<List<string>>(main, "recentProjects").Take(2));
        }

        [Fact]
        public void OpenRestoresEveryControlAndRejectsANullOrEmptyFile()
        {
            string file = TempFile("full.gpts");
            using (var main = new frmMain())
            {
                Text(main).Text = "Every control";
                Combo(main, "cmbTickerType").Text = "Flash News";
                Combo(main, "cmbAnimation").Text = "Static";
                Combo(main, "cmbDirection").Text = "Left to Right";
                Combo(main, "cmbTextColor").Text = "Green";
                Combo(main, "cmbBackgroundColor").Text = "White";
                Number(main, "nudSpeed").Value = 6;
                Number(main, "nudFontSize").Value = 40;
                Call(main, "SaveProject", file);
            }

            using var opened = new frmMain();
            // Opening through the menu must restore every control, refresh the preview label and
            // set the title from the file name.
            Answering(() => Click(opened, "mnuFileOpen"), fileName: file);

            Assert.Equal("Every control", Text(opened).Text);
            Assert.Equal("Flash News", Combo(opened, "cmbTickerType").Text);
            Assert.Equal("Static", Combo(opened, "cmbAnimation").Text);
            Assert.Equal("Left to Right", Combo(opened, "cmbDirection").Text);
            Assert.Equal("Green", Combo(opened, "cmbTextColor").Text);
            Assert.Equal("White", Combo(opened, "cmbBackgroundColor").Text);
            Assert.Equal(6, Number(opened, "nudSpeed").Value);
            Assert.Equal(40, Number(opened, "nudFontSize").Value);
            Assert.Equal("Every control", Get<Label>(opened, "lblPreview").Text);
            Assert.Equal("Sigma Ticker - full.gpts", opened.Text);

            string nullFile = TempFile("null.gpts");
            // The JSON text null deserializes to a null project, and empty text makes
            // System.Text.Json throw. Both must end in the same single message and leave the
            // current file unchanged.
            System.IO.File.WriteAllText(nullFile, "null");
            var messages = Answering(() => Click(opened, "mnuFileOpen"), fileName: nullFile);
            Assert.Equal(new[] { "Invalid project file." }, messages);
            Assert.Equal(file, Get<string>(opened, "currentProjectFile"));

            string emptyFile = TempFile("empty.gpts");
            System.IO.File.WriteAllText(emptyFile, "");
            Assert.Equal(new[] { "Invalid project file." }, Answering(() => Click(opened, "mnuFileOpen"), fileName: emptyFile));
        }

        [Fact]
        public void RecentProjectsSurviveARestartAndOpenOnClick()
        {
            string kept = TempFile("kept.gpts");
            string gone = TempFile("gone.gpts");
            using (var main = new frmMain())
            {
                Text(main).Text = "Recent";
                // Both saves go into the stored recent list, with kept saved last so it comes
                // first.
                Call(main, "SaveProject", gone);
                Call(main, "SaveProject", kept);
            }
            System.IO.File.Delete(gone);

            // A new form reads the recent list when it is built. Each item shows the file name and
            // keeps the full path in its Tag, and the deleted file must be absent.
            using var restarted = new frmMain();
            var items = Get<ToolStripMenuItem>(restarted, "mnuRecentProjects").DropDownItems;
            Assert.Equal("kept.gpts", items[0].Text);
            Assert.DoesNotContain(items.Cast<ToolStripItem>(), item => (string)item.Tag == gone);

            // Clicking a recent item opens that project as if chosen in the open dialog.
            items[0].PerformClick();
            Assert.Equal(kept, Get<string>(restarted, "currentProjectFile"));
            Assert.Equal("Recent", Text(restarted).Text);
        }

        [Fact]
        public void NewProjectAsksToSaveThenStartsUntitled()
        {
            string file = TempFile("old.gpts");
            using var main = new frmMain();
            // Non-default selections are made first so the reset to index 0 can be seen.
            Combo(main, "cmbTickerType").Text = "Alert";
            Combo(main, "cmbTextColor").Text = "Red";
            Call(main, "SaveProject", file);
            Text(main).Text = "Unsaved";

            // Cancel at the save prompt must abandon New and keep the unsaved text.
            Assert.Single(Answering(() => Click(main, "mnuFileNew"), DialogResult.Cancel));
            Assert.Equal("Unsaved", Text(main).Text);

            // No discards the changes and resets text, selections, current file, modified flag and
            // title to a fresh untitled state.
            Assert.Single(Answering(() => Click(main, "mnuFileNew"), DialogResult.No));
            Assert.Equal("", Text(main).Text);
            Assert.Equal(0, Combo(main, "cmbTickerType").SelectedIndex);
            Assert.Equal(0, Combo(main, "cmbTextColor").SelectedIndex);
            Assert.Equal("", Get<string>(main, "currentProjectFile"));
            Assert.False(Get<bool>(main, "IsProjectModified"));
            Assert.Equal("Sigma Ticker", main.Text);
        }

        [Fact]
        public void UnsavedChangesMarkTheTitleAndExitAsksOnce()
        {
            // The form is not in a using block because closing it disposes it.
            var main = new frmMain();
            main.Show();
            Text(main).Text = "Edited";
            Assert.Equal("Sigma Ticker - Untitled *", main.Text);

            // Cancel at the prompt keeps the form open. The Exit menu then asks once more, and No
            // closes it without saving.
            Assert.Single(Answering(() => main.Close(), DialogResult.Cancel));
            Assert.False(main.IsDisposed);

            Assert.Single(Answering(() => Click(main, "mnuFileExit"), DialogResult.No));
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void EditMenuActsOnTheTickerText()
        {
            using var main = new frmMain();
            main.Show();
            var box = Text(main);
            box.Text = "alpha beta";

            // Traced on "alpha beta": cutting 0 to 6 leaves "beta", and pasting at 4 gives
            // "betaalpha ". Copying "beta" and deleting it leaves "alpha " with the caret at 0, so
            // pasting gives "betaalpha " again. This uses the system clipboard.
            Click(main, "mnuEditSelectAll");
            Assert.Equal("alpha beta", box.SelectedText);
            box.Select(0, 6);
            Click(main, "mnuEditCut");
            Assert.Equal("beta", box.Text);
            box.Select(4, 0);
            Click(main, "mnuEditPaste");
            Assert.Equal("betaalpha ", box.Text);
            box.Select(0, 4);
            Click(main, "mnuEditCopy");
            Click(main, "mnuEditDelete");
            Assert.Equal("alpha ", box.Text);
            Click(main, "mnuEditPaste");
            Assert.Equal("betaalpha ", box.Text);
        }

        [Fact]
        public void SettingsDialogSavesOnOkAndDiscardsOnCancel()
        {
            // Settings live on disk, so a default set is saved first to make the results
            // independent of earlier runs.
            SettingsManager.Save(new ApplicationSettings());
            using var main = new frmMain();

            WhileOpen(() => Click(main, "mnuToolsApplicationSettings"), dialog =>
            {
                // OK must store the unchecked box while the other options keep their defaults.
                Get<CheckBox>(dialog, "chkRememberWindowSize").Checked = false;
                Get<Button>(dialog, "btnOK").PerformClick();
            });
            Assert.False(SettingsManager.Load().RememberWindowSize);
            Assert.True(SettingsManager.Load().RememberWindowPosition);

            bool shownAsSaved = true;
            // The reopened dialog must show the stored unchecked state. Cancel must drop the
            // change to the last-folder box.
            WhileOpen(() => Click(main, "mnuToolsApplicationSettings"), dialog =>
            {
                shownAsSaved = !Get<CheckBox>(dialog, "chkRememberWindowSize").Checked;
                Get<CheckBox>(dialog, "chkRememberLastOpenFolder").Checked = false;
                Get<Button>(dialog, "btnCancel").PerformClick();
            });
            Assert.True(shownAsSaved);
            Assert.True(SettingsManager.Load().RememberLastOpenFolder);
        }

        [Fact]
        public void ResetWritesTheDefaultSettings()
        {
            // Two options are saved as false so the reset is seen turning them back to true, along
            // with its single confirmation.
            SettingsManager.Save(new ApplicationSettings { RememberWindowSize = false, RememberLastRenderFolder = false });
            using var main = new frmMain();

            var messages = Answering(() => Click(main, "mnuToolsResetSettings"));

            Assert.Equal(new[] { "Application settings have been reset to their defaults." }, messages);
            Assert.True(SettingsManager.Load().RememberWindowSize);
            Assert.True(SettingsManager.Load().RememberLastRenderFolder);
        }

        [Fact]
        public void AboutShowsTheApplicationInfo()
        {
            using var main = new frmMain();
            string title = "", version = "", history = "";

            WhileOpen(() => Click(main, "mnuHelpAbout"), dialog =>
            {
                // The values are copied inside the callback, while the dialog is still open, and
                // asserted after it closes.
                title = dialog.Text;
                version = Get<Label>(dialog, "lblVersion").Text;
                history = Get<RichTextBox>(dialog, "rtbVersionHistory").Text;
                Get<Button>(dialog, "btnOK").PerformClick();
            });

            Assert.Equal(AppInfo.AboutDialogTitle, title);
            Assert.Equal("Version : 1.1 (Build: 20 Aug 2026)", version);
            Assert.Contains("Initial Stable Release", history);
        }

        /// <summary>
        /// Reads what was written to disk with System.Text.Json directly, independent of how the
        /// form loads projects.
        /// </summary>
        private static TickerProject JsonProject(string file)
        {
            return System.Text.Json.JsonSerializer.Deserialize<TickerProject>(System.IO.File.ReadAllText(file))!;
        }
    }
}
