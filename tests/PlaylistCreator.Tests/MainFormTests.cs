/*
 * Drives MainForm end to end, mostly by calling its private handlers through Helpers and reading
 * its controls back. Songs are real tagged WAV files in fresh temp folders, so each test builds
 * its own folder tree before it shows a form. Modal dialogs are answered by WhenShown callbacks
 * that are registered before the click that opens them. Tests that change the exe config first
 * keep its text, then write it back in finally, so later tests start from the same settings.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;
using ImportExport;
using Xunit;
using static PlaylistCreator.Tests.Helpers;

namespace PlaylistCreator.Tests
{
    // One test a job of ../shared/JOBS.md, through MainForm as Program starts it
    public class MainFormTests
    {
        [Fact]
        public void ProgramOpensTheDesktopTreeAndPlaylistExitEndsIt()
        {
            string desktop = NewFolder("Music", Path.Combine("Music", "Rock"));
            // The desktop folder is pointed at the temp tree so that the tree shown at start is
            // predictable.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
            string title = null;
            TreeNode root = null;
            EventHandler idle = null;
            // Idle fires once the entry point's message loop runs with the form up. The handler
            // removes itself first, so it runs once. It records what the asserts need and exits
            // through the menu, so that Invoke returns.
            idle = (s, e) =>
            {
                Application.Idle -= idle;
                MainForm main = Application.OpenForms.OfType<MainForm>().Single();
                title = main.Text;
                root = Get<TreeView>(main, "tvwFilesLeft").Nodes[0];
                Get<ToolStripMenuItem>(main, "exitToolStripMenuItem").PerformClick();
            };
            Application.Idle += idle;

            // This runs Program.Main, which blocks in Application.Run until the exit item closes
            // the form.
            typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);

            Assert.Equal("Playlist Creator", title);
            Assert.Equal(Path.GetFileName(desktop), root.Text);
            // Music is the only child of the root and Rock the only child of Music, so index 0
            // reaches each of them.
            Assert.Equal("Rock", root.Nodes[0].Nodes[0].Text);
        }

        [Fact]
        public void TypedPathAndEnterRebuildTheTreeWithAllSubfolders()
        {
            string folder = NewFolder("A", Path.Combine("A", "B"), "C");
            using (MainForm main = ShowMainForm())
            {
                Get<TextBox>(main, "txtDirectoryFolder").Text = folder;
                Call(main, "txtDirectoryFolder_KeyDown", null, new KeyEventArgs(Keys.Return));

                TreeNode root = Get<TreeView>(main, "tvwFilesLeft").Nodes.Cast<TreeNode>().Single();
                // Children are sorted ordinally before comparing, so the test does not depend on
                // the order in which the tree adds them.
                Assert.Equal(new[] { "A", "C" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t, StringComparer.Ordinal));
                Assert.Equal("B", root.Nodes.Cast<TreeNode>().Single(n => n.Text == "A").Nodes[0].Text);
            }
        }

        [Fact]
        public void ClickingAFolderListsTagsOfItsMusicAndLogsUnreadableFiles()
        {
            string folder = NewFolder();
            MakeSong(folder, "one.wav", "First", "Ann");
            MakeSong(folder, "two.wav", "Second", "Bob");
            // broken.wav has a music extension but no WAV content, so reading its tags fails and
            // is logged. notes.txt should simply not be listed.
            File.WriteAllText(Path.Combine(folder, "broken.wav"), "no sound");
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "no music");
            using (MainForm main = ShowMainForm())
            {
                ClickFolder(main, folder);

                ListView list = Get<ListView>(main, "lstMusikFiles");
                // Each row is compared as "title artist filename", built from columns 0, 1 and 2.
                Assert.Equal(new[] { "First Ann one.wav", "Second Bob two.wav" },
                    list.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text + " " + i.SubItems[2].Text).OrderBy(r => r, StringComparer.Ordinal));
                Assert.Contains(Log(main), line => line.Contains("Could not load file: broken.wav"));
            }
        }

        [Fact]
        public void SearchKeepsTheFilesWhoseNameHoldsTheTextInAnyCase()
        {
            string folder = NewFolder();
            MakeSong(folder, "Alpha.wav", "A", "X");
            MakeSong(folder, "beta.wav", "B", "X");
            MakeSong(folder, "myalpha.wav", "C", "X");
            using (MainForm main = ShowMainForm())
            {
                ClickFolder(main, folder);
                // Setting Text raises TextChanged, so the filter applies with no key press.
                // "ALPHA" matches Alpha.wav and, inside the name, myalpha.wav, and drops beta.wav.
                Get<TextBox>(main, "txtSearchArgument").Text = "ALPHA";

                Assert.Equal(new[] { "Alpha.wav", "myalpha.wav" }, Column(main, "lstMusikFiles", 2).OrderBy(n => n, StringComparer.Ordinal));
            }
        }

        [Fact]
        public void ColumnClicksSortAscendingThenDescendingAndTheOneSorterServesBothLists()
        {
            string folder = NewFolder();
            MakeSong(folder, "b.wav", "Beta", "Zed");
            MakeSong(folder, "a.wav", "Alpha", "yan");
            MakeSong(folder, "c.wav", "Gamma", "Abe");
            using (MainForm main = ShowMainForm())
            {
                ClickFolder(main, folder);
                Call(main, "lstMusikFiles_ColumnClick", null, new ColumnClickEventArgs(1));
                // Artists Zed, yan and Abe show that case is ignored: ordinal order would give
                // Abe, Zed, yan, but the expected ascending order is Abe, yan, Zed.
                Assert.Equal(new[] { "Abe", "yan", "Zed" }, Column(main, "lstMusikFiles", 1));
                // A second click on the same column flips the order to descending.
                Call(main, "lstMusikFiles_ColumnClick", null, new ColumnClickEventArgs(1));
                Assert.Equal(new[] { "Zed", "yan", "Abe" }, Column(main, "lstMusikFiles", 1));

                // The playlist has no Artist column: adding to it while that column sorts still works
                Call(main, "lstMusikFiles_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.A));
                // Ctrl+A selected all three rows. The add happens while the shared sorter still
                // holds column 1, which ColumnText reads as empty text for rows that lack it.
                Call(main, "btnAddPlaylist_Click", null, EventArgs.Empty);
                Call(main, "lstPlaylist_ColumnClick", null, new ColumnClickEventArgs(0));
                // Column 0 of the playlist is the file name, so ascending gives a, b, c.
                Assert.Equal(new[] { "a.wav", "b.wav", "c.wav" }, Column(main, "lstPlaylist", 0));
            }
        }

        [Fact]
        public void SelectedSongsAreAddedOnceAfterTheFolderWasClickedTwice()
        {
            string folder = NewFolder();
            MakeSong(folder, "one.wav", "First", "Ann");
            MakeSong(folder, "two.wav", "Second", "Bob");
            using (MainForm main = ShowMainForm())
            {
                ClickFolder(main, folder);
                // The same folder is clicked twice, yet Ctrl+A must still add each file only once.
                ClickFolder(main, folder);
                Call(main, "lstMusikFiles_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.A));
                Call(main, "btnAddPlaylist_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { "one.wav", "two.wav" }, Column(main, "lstPlaylist", 0).OrderBy(n => n, StringComparer.Ordinal));
                Assert.Contains(Log(main), line => line.EndsWith("one.wav has been added in your playlist"));
            }
        }

        [Fact]
        public void UpAndDownMoveTheSelectedSongAndTheSavedFileFollows()
        {
            string folder = NewFolder();
            string a = MakeSong(folder, "a.wav", "A", "X");
            string b = MakeSong(folder, "b.wav", "B", "X");
            string c = MakeSong(folder, "c.wav", "C", "X");
            using (MainForm main = ShowMainForm())
            {
                ClickFolder(main, folder);
                AddSong(main, "a.wav");
                AddSong(main, "b.wav");
                AddSong(main, "c.wav");
                SelectInPlaylist(main, 0);
                // Starting from a, b, c with a selected, the Down button moves it to index 1 (b,
                // a, c). The Down key then moves it to index 2 (b, c, a), so the selection has to
                // stay on the moved row.
                Call(main, "btnDown_Click", null, EventArgs.Empty);
                Call(main, "lstPlaylist_KeyDown", null, new KeyEventArgs(Keys.Down));
                Assert.Equal(new[] { "b.wav", "c.wav", "a.wav" }, Column(main, "lstPlaylist", 0));
                // With a still selected, Up moves it back to index 1: b, a, c.
                Call(main, "btnUp_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "b.wav", "a.wav", "c.wav" }, Column(main, "lstPlaylist", 0));

                string file = Path.Combine(folder, "list.m3u");
                // Export writes one full path per line in playlist order, so the file holds b, a,
                // c.
                new Export().SavePlaylist(Get<ListView>(main, "lstPlaylist"), file, Get<EntryPlaylistList>(main, "entryPlaylistList"));
                Assert.Equal(new[] { b, a, c }, File.ReadAllLines(file));
            }
        }

        [Fact]
        public void RemovedSongsLeaveThePlaylistAndAreNoLongerCheckedOnSave()
        {
            // The playlist is saved into A, so o.wav from B is the only song outside its folder.
            string folder = NewFolder("A", "B");
            MakeSong(Path.Combine(folder, "A"), "a.wav", "A", "X");
            MakeSong(Path.Combine(folder, "A"), "b.wav", "B", "X");
            MakeSong(Path.Combine(folder, "B"), "o.wav", "O", "X");
            using (MainForm main = ShowMainForm())
            {
                ClickFolder(main, Path.Combine(folder, "A"));
                AddSong(main, "a.wav");
                AddSong(main, "b.wav");
                ClickFolder(main, Path.Combine(folder, "B"));
                AddSong(main, "o.wav");

                SelectInPlaylist(main, 2);
                // Removing row 2 (o.wav) leaves only songs from A, so the check opens no
                // ErrorSaveForm.
                Call(main, "btnRemovePlaylist_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "a.wav", "b.wav" }, Column(main, "lstPlaylist", 0));
                Assert.EndsWith("o.wav has been deleted", Log(main).Last());
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.FileName = Path.Combine(folder, "A", "list.m3u");
                // The dialog is never shown; only its FileName is set, as the target for the
                // check.
                Call(main, "checkFilesBeforeSave", dialog);
                Assert.Empty(Application.OpenForms.OfType<ErrorSaveForm>());

                SelectInPlaylist(main, 0);
                // The Delete key removes the selected row, just as the remove button does.
                Call(main, "lstPlaylist_KeyDown", null, new KeyEventArgs(Keys.Delete));
                Assert.Equal(new[] { "b.wav" }, Column(main, "lstPlaylist", 0));
                Call(main, "btnDeleteAll_Click", null, EventArgs.Empty);
                Assert.Empty(Column(main, "lstPlaylist", 0));
                Assert.EndsWith("All songs has been deleted", Log(main).Last());
            }
        }

        [Fact]
        public void SavingWritesFullPathsInOrderAndListsSongsOutsideThePlaylistFolder()
        {
            string folder = NewFolder("A", "B");
            string a = MakeSong(Path.Combine(folder, "A"), "a.wav", "Alpha", "Ann");
            string o = MakeSong(Path.Combine(folder, "B"), "o.wav", "Other", "Otto");
            using (MainForm main = ShowMainForm())
            {
                ClickFolder(main, Path.Combine(folder, "A"));
                AddSong(main, "a.wav");
                ClickFolder(main, Path.Combine(folder, "B"));
                AddSong(main, "o.wav");

                SaveFileDialog dialog = new SaveFileDialog();
                dialog.FileName = Path.Combine(folder, "A", "list.m3u");
                Call(main, "checkFilesBeforeSave", dialog);
                new Export().SavePlaylist(Get<ListView>(main, "lstPlaylist"), dialog.FileName, Get<EntryPlaylistList>(main, "entryPlaylistList"));

                // Full paths are written in playlist order, including the song from outside A.
                Assert.Equal(new[] { a, o }, File.ReadAllLines(dialog.FileName));
                ErrorSaveForm errors = Application.OpenForms.OfType<ErrorSaveForm>().Single();
                ListViewItem row = Get<ListView>(errors, "lstErrors").Items.Cast<ListViewItem>().Single();
                // The single error row is o.wav, listed with A as the playlist folder because the
                // playlist file lies in A.
                Assert.Equal(new[] { "Other", "Otto", "o.wav", Path.Combine(folder, "A"), o }, row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                errors.Close();

                // Saving outside the current directory (B) warns, and Cancel writes nothing
                string outside = Path.Combine(folder, "A", "outside.m3u");
                Get<TextBox>(main, "txtNamePlaylist").Text = "outside";
                // Both callbacks are registered before the click, because btnCreate blocks inside
                // the modal dialogs until they are answered. The timers find the save dialog first
                // and the warning after it.
                WhenShown("Save Playlist", f =>
                {
                    Find<ComboBox>(f, box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = outside;
                    Find<Button>(f, button => button.Text == "Save").PerformClick();
                });
                Form warned = null;
                WhenShown("Warning", f =>
                {
                    warned = f;
                    Find<Button>(f, button => button.Text == "Cancel").PerformClick();
                });
                Get<Button>(main, "btnCreate").PerformClick();
                Assert.NotNull(warned);
                Assert.False(File.Exists(outside));
                // The check before saving opened a new ErrorSaveForm for o.wav, so exactly one
                // must be closed here.
                Application.OpenForms.OfType<ErrorSaveForm>().Single().Close();
            }
        }

        [Fact]
        public void SavingWithoutANameAsksForOne()
        {
            using (MainForm main = ShowMainForm())
            {
                Form asked = null;
                // The name box is empty, so saving must ask for a name in a Hint dialog; Abort
                // answers it, and only its appearance is checked.
                WhenShown("Hint", f =>
                {
                    asked = f;
                    Find<Button>(f, button => button.Text == "Abort").PerformClick();
                });
                Call(main, "SavePlaylist");
                Assert.NotNull(asked);
            }
        }

        [Fact]
        public void OpeningAPlaylistFillsItsSongsAndItsName()
        {
            string folder = NewFolder();
            string a = MakeSong(folder, "a.wav", "A", "X");
            string b = MakeSong(folder, "b.wav", "B", "X");
            string file = Path.Combine(folder, "mix.m3u");
            // The file lists b before a, and the playlist must keep that order. The name box must
            // get the file name without its extension, mix.
            File.WriteAllLines(file, new[] { b, a });
            using (MainForm main = ShowMainForm())
            {
                WhenShown("Open a Playlist", f =>
                {
                    Find<ComboBox>(f, box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    Find<Button>(f, button => button.Text == "Open").PerformClick();
                });
                Get<ToolStripMenuItem>(main, "openPlaylistToolStripMenuItem").PerformClick();

                Assert.Equal(new[] { "b.wav", "a.wav" }, Column(main, "lstPlaylist", 0));
                Assert.Equal("mix", Get<TextBox>(main, "txtNamePlaylist").Text);
            }
        }

        [Fact]
        public void FavoritesOpenTheSavedPathsOrHintWhenAPathIsUnset()
        {
            string folder = NewFolder("Sub");
            string config = typeof(MainForm).Assembly.Location + ".config";
            // The config beside the assembly is kept as text, so that finally can restore it
            // exactly, whatever the test changed.
            string before = File.ReadAllText(config);
            try
            {
                Configuration settings = ConfigurationManager.OpenExeConfiguration(typeof(MainForm).Assembly.Location);
                settings.AppSettings.Settings["PathDevice1"].Value = folder;
                settings.AppSettings.Settings["PathSmartphone"].Value = "";
                // The config is saved before the form exists, so the form sees the new paths
                // however it reads them.
                settings.Save();
                using (MainForm main = ShowMainForm())
                {
                    // Device1 is found by item name among the favorites' drop-downs. Its click
                    // must open the saved folder as the tree root, whose only child is Sub.
                    Get<ToolStripMenuItem>(main, "favouritsToolStripMenuItem").DropDownItems["Device1"].PerformClick();
                    Assert.Equal("Sub", Get<TreeView>(main, "tvwFilesLeft").Nodes[0].Nodes[0].Text);
                    Assert.Equal(folder, Get<TextBox>(main, "txtDirectoryFolder").Text);

                    Get<ToolStripMenuItem>(main, "smartphoneToolStripMenuItem").PerformClick();
                    // An empty smartphone path must give a hint in the status strip instead of
                    // opening a folder.
                    Assert.Equal("Please add the path of your smartphone library in the settings", Get<ToolStripStatusLabel>(main, "toolStripStatusLabel1").Text);
                }
            }
            finally
            {
                File.WriteAllText(config, before);
            }
        }

        [Fact]
        public void SettingsSavedInTheDialogComeBackFromTheConfigAndApplyAtStart()
        {
            string config = typeof(MainForm).Assembly.Location + ".config";
            string before = File.ReadAllText(config);
            try
            {
                using (MainForm main = ShowMainForm())
                {
                    // The dialog is answered by filling its controls and pressing Save, which
                    // writes the config and closes the dialog through DialogResult.OK.
                    WhenShown("Settings", f =>
                    {
                        Get<TextBox>(f, "txtNameDevice1").Text = "Stick";
                        Get<TextBox>(f, "txtPathDevice1").Text = "/media/stick";
                        Get<CheckBox>(f, "chkShowlog").Checked = false;
                        Get<Button>(f, "btnSave").PerformClick();
                    });
                    Get<ToolStripMenuItem>(main, "settingsToolStripMenuItem").PerformClick();

                    // MainForm keeps the dialog in its settings field. GetFromConfig reopens the
                    // file, so this proves the values reached the disk.
                    SettingsForm settings = Get<SettingsForm>(main, "settings");
                    Assert.Equal("Stick", settings.GetFromConfig("NameDevice1"));
                    Assert.Equal("/media/stick", settings.GetFromConfig("PathDevice1"));
                }
                // A second form starts from the saved config: the log list must be hidden, and the
                // favorites item must show the new device name.
                using (MainForm main = ShowMainForm())
                {
                    Assert.False(Get<ListBox>(main, "lstStatus").Visible);
                    Assert.Equal("Stick", Get<ToolStripMenuItem>(main, "favouritsToolStripMenuItem").DropDownItems["Device1"].Text);
                }
            }
            finally
            {
                File.WriteAllText(config, before);
            }
        }

        [Fact]
        public void AboutShowsTheProgramNameAndClosesWithOk()
        {
            using (MainForm main = ShowMainForm())
            {
                string name = null;
                WhenShown("About", f =>
                {
                    // The label is read inside the callback, while the dialog is still open.
                    name = Get<Label>(f, "lblName").Text;
                    Get<Button>(f, "btnOk").PerformClick();
                });
                Get<ToolStripMenuItem>(main, "aboutToolStripMenuItem").PerformClick();

                Assert.Equal("Playlist Creator", name);
                // After OK, no AboutForm may remain open.
                Assert.Empty(Application.OpenForms.OfType<AboutForm>());
            }
        }

        [Fact]
        public void PlaySongInEitherListHandsTheFullPathToThePlayer()
        {
            string folder = NewFolder();
            string a = MakeSong(folder, "a.wav", "A", "X");
            using (MainForm main = ShowMainForm())
            {
                AxWMPLib.AxWindowsMediaPlayer player = Get<AxWMPLib.AxWindowsMediaPlayer>(main, "axWindowsMediaPlayer1");
                ClickFolder(main, folder);
                AddSong(main, "a.wav");
                // The song was added while selected in the music list, so the play item there must
                // hand its full path to the player.
                Call(main, "playSongToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(a, player.URL);

                // URL is cleared between the two calls, so the second value can only come from the
                // playlist's play button.
                player.URL = null;
                SelectInPlaylist(main, 0);
                Call(main, "toolItemPlay_Click", null, EventArgs.Empty);
                Assert.Equal(a, player.URL);
            }
        }
    }
}
