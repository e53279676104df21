/*
 * Lets tests reach MainForm's private controls and handlers through reflection, make temporary
 * folders and tagged WAV files, and answer modal dialogs as they open. Reflection looks up
 * non-public instance members on the object's runtime type, so names must match the declared ones
 * exactly. Parallel test runs are turned off for the assembly, because the tests share
 * Application.OpenForms, UI timers and the exe config file.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace PlaylistCreator.Tests
{
    // Reaches MainForm's own controls and handlers, and makes the music files the tests use
    static class Helpers
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object owner, string field)
        {
            // GetField returns null for an unknown name, so a misspelled field fails here with a
            // NullReferenceException; a wrong T fails the cast.
            return (T)owner.GetType().GetField(field, Private).GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            // GetMethod matches by name alone, so an overloaded method would be ambiguous. Invoke
            // passes args in order: for example (null, EventArgs.Empty) become the sender and the
            // event.
            return owner.GetType().GetMethod(method, Private).Invoke(owner, args);
        }

        // A new folder under the temp folder, with the given subfolders
        public static string NewFolder(params string[] subfolders)
        {
            // A GUID in "N" form (32 hex digits, no dashes) gives each call its own folder, so
            // tests do not see each other's files.
            string folder = Path.Combine(Path.GetTempPath(), "plc" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // CreateDirectory also creates missing parents, so a nested name works even without
            // its parent listed before it.
            foreach (string sub in subfolders)
            {
                Directory.CreateDirectory(Path.Combine(folder, sub));
            }
            return folder;
        }

        // A short silent WAV whose title and artist are written with TagLib#
        public static string MakeSong(string folder, string name, string title, string artist)
        {
            string path = Path.Combine(folder, name);
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                // The RIFF size 36 + 200 counts the bytes after the size field: "WAVE" (4), the
                // fmt chunk (24), the data header (8) and the 200 zero data bytes written below.
                w.Write("RIFF".ToCharArray()); w.Write(36 + 200); w.Write("WAVE".ToCharArray());
                w.Write("fmt ".ToCharArray()); w.Write(16); w.Write((short)1); w.Write((short)1);
                w.Write(8000); w.Write(16000); w.Write((short)2); w.Write((short)16);
                w.Write("data".ToCharArray()); w.Write(200); w.Write(new byte[200]);
            }
            // TagLib opens the finished WAV and, on Save, writes the title and a single performer
            // that the form shows as the artist.
            TagLib.File file = TagLib.File.Create(path);
            file.Tag.Title = title;
            file.Tag.Performers = new[] { artist };
            file.Save();
            return path;
        }

        public static MainForm ShowMainForm()
        {
            MainForm main = new MainForm();
            // Show returns at once, unlike ShowDialog, so the test keeps control and calls the
            // form's handlers on its own thread.
            main.Show();
            return main;
        }

        // Type the folder into the directory box, press Enter, and click the folder's node
        public static void ClickFolder(MainForm main, string folder)
        {
            Get<TextBox>(main, "txtDirectoryFolder").Text = folder;
            // Per the tests, Enter rebuilds the tree with the typed folder as its only root, so
            // node 0 is that folder; the click then lists its music.
            Call(main, "txtDirectoryFolder_KeyDown", null, new KeyEventArgs(Keys.Return));
            TreeNode node = Get<TreeView>(main, "tvwFilesLeft").Nodes[0];
            Call(main, "treeView1_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
        }

        public static string[] Column(MainForm main, string list, int column)
        {
            // Rows are read in their current display order, so the result reflects any sorting. A
            // row with fewer subitems than the column throws.
            return Get<ListView>(main, list).Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();
        }

        // Select the music file's row alone and press the add-arrow
        public static void AddSong(MainForm main, string fileName)
        {
            foreach (ListViewItem item in Get<ListView>(main, "lstMusikFiles").Items)
            {
                // Column 2 of the music list is the file name. Every row's selection is set here,
                // so only the named row is selected for the add.
                item.Selected = item.SubItems[2].Text == fileName;
            }
            Call(main, "btnAddPlaylist_Click", null, EventArgs.Empty);
        }

        public static void SelectInPlaylist(MainForm main, int index)
        {
            foreach (ListViewItem item in Get<ListView>(main, "lstPlaylist").Items)
            {
                // Index is the row's current position, so 0 always means the top row, even after
                // rows have moved.
                item.Selected = item.Index == index;
            }
        }

        public static string[] Log(MainForm main)
        {
            return Get<ListBox>(main, "lstStatus").Items.Cast<string>().ToArray();
        }

        // Act on the dialog with the given title once it shows
        public static void WhenShown(string title, Action<Form> act)
        {
            // A WinForms timer ticks on the UI thread while any message loop runs, including the
            // modal loop of a dialog opened after this call. Every 50 ms it looks for a visible
            // form with the title.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == title && f.Visible);
                if (form != null)
                {
                    // The timer is disposed before act runs, so act runs once even though the
                    // dialog is still open.
                    timer.Dispose();
                    act(form);
                }
            };
            timer.Start();
        }

        public static T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                // Search is depth-first: a control that is a T and matches is returned; otherwise
                // its children are searched. The first match in Controls order wins.
                T found = c as T != null && match((T)c) ? (T)c : Find(c, match);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }
}
