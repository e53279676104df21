/*
 * Lets the user browse a folder tree, list the audio files of the clicked folder with tags read by
 * TagLib, collect chosen songs into a playlist, reorder or delete them, play them in the embedded
 * media player, and load or save M3U playlists through Import and Export. Two in-memory lists back
 * the two ListViews: entryMusicList holds the EntryMusic objects of the folder last clicked, and
 * entryPlaylistList holds the playlist entries. Rows are tied back to entries only by comparing
 * the file-name string (Tag), not by object reference. Search, add and play all read
 * entryMusicList, so a folder must be clicked in the tree before they find anything. Saving first
 * reports entries whose parent folder name differs from the target through the AppendLine event,
 * then writes only if the target directory text begins with the path in the folder text box.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using ImportExport;
using ClassLibrary;
using TagLib;
using TextBox = System.Windows.Forms.TextBox;

namespace PlaylistCreator
{
    public class MainForm : Form
    {
        /// <summary>
        /// Signature of AppendLine; each ErrorSave argument describes one playlist entry that lies
        /// outside the folder chosen for saving.
        /// </summary>
        public delegate void ErrorHandler(Object sender, ErrorSave e);
        /// <summary>
        /// Raised by checkFilesBeforeSave once per mismatched entry, and only when a handler is
        /// attached; the ErrorSaveForm opened there receives this form as Main before the first
        /// raise.
        /// </summary>
        public event ErrorHandler AppendLine;

        /// <summary>
        /// Entries for the folder last clicked in the tree; cleared on each node click and used as
        /// the source for search, adding to the playlist and playing, matched by file name.
        /// </summary>
        private EntryMusicList entryMusicList = new EntryMusicList();
        /// <summary>
        /// Entries behind lstPlaylist; replaced as a whole when a playlist is opened and handed to
        /// Export together with the ListView on save.
        /// </summary>
        private EntryPlaylistList entryPlaylistList = new EntryPlaylistList();
        /// <summary>
        /// Used here only to read configuration values; the Settings menu opens its own separate
        /// instance.
        /// </summary>
        private SettingsForm settings = new SettingsForm();
        private IContainer components = null;

        /// <summary>
        /// Null until the first tree click, which makes SearchInListView return without touching
        /// the list.
        /// </summary>
        private TreeNode newSelected;
        /// <summary>
        /// Set by PopulateTreeView even when the folder does not exist.
        /// </summary>
        private String currentFullPath;
        /// <summary>
        /// One sorter instance is shared by both ListViews, so the sort column and order left by
        /// one list carry over to the other.
        /// </summary>
        private ListViewColumnSorter lvwColumnSorter;

        private ToolStripMenuItem saveProjectToolStripMenuItem;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem dataToolStripMenuItem;
        private ToolStripMenuItem openPlaylistToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem favouritsToolStripMenuItem;
        private ToolStripMenuItem dropboxToolStripMenuItem;
        private ToolStripMenuItem smartphoneToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private StatusStrip statusStrip1;
        private FolderBrowserDialog folderBrowserDialog1;
        private ImageList imageList1;
        private TableLayoutPanel tableLayoutMaster;
        private TableLayoutPanel tableLayoutTop;
        private Panel panel1;
        private TreeView tvwFilesLeft;
        private TextBox txtDirectoryFolder;
        private Button btnOpen;
        private Panel panel2;
        private GroupBox gpbMusicfiles;
        private Panel panel3;
        private Button btnRemovePlaylist;
        private Button btnAddPlaylist;
        private Panel panel4;
        private GroupBox gpbPlaylist;
        private TextBox txtNamePlaylist;
        private Label lblNamePlaylist;
        private ListView lstPlaylist;
        private ColumnHeader columnHeader4;
        private Panel panel5;
        private Button btnUp;
        private Button btnDeleteAll;
        private Button btnDeleteItem;
        private Button btnDown;
        private Label lblSearch;
        private TextBox txtSearchArgument;
        private ListView lstMusikFiles;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private TableLayoutPanel tableLayoutButtom;
        private ListBox lstStatus;
        private Button btnCreate;
        private ToolTip toolTip1;
        private ColumnHeader columnHeader6;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolItemDelete;
        private ToolStripMenuItem toolItemPlay;
        private Label lblStatusListview;
        private ProgressBar prgStatusListview;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem addInPlaylistToolStripMenuItem;
        private ToolStripMenuItem playSongToolStripMenuItem;

        // Constructor
        public MainForm()
        {
            // Must run first, since every following line touches controls that it creates.
            InitializeComponent();

            lvwColumnSorter = new ListViewColumnSorter();
            this.lstMusikFiles.ListViewItemSorter = lvwColumnSorter;
            // Because the same sorter is assigned to both lists, clicking a column in either one
            // changes the sort state used by both.
            this.lstPlaylist.ListViewItemSorter = lvwColumnSorter;

            //Populate the treeview
            String directoryPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // The tree starts at the user's desktop; Form1_Load puts the same path into the folder
            // text box.
            PopulateTreeView(directoryPath);

            // Keeps selected playlist rows highlighted when focus moves to the Up, Down or Delete
            // buttons.
            lstPlaylist.HideSelection = false;
            // The progress bar and its label are shown only while a folder's files are being
            // loaded.
            prgStatusListview.Visible = false;
            lblStatusListview.Visible = false;
        }

        // Populate the Treeview with directories
        private void PopulateTreeView(String folderPath)
        {
            // DirectoryInfo does not check that the path exists, so a wrong path is only noticed
            // by the Exists test below.
            DirectoryInfo file = new DirectoryInfo(folderPath);
            this.currentFullPath = file.FullName;

            TreeNode root;

            // For a missing folder no root is added; callers clear the tree first, so it then
            // stays empty.
            if (file.Exists)
            {
                root = new TreeNode(file.Name);
                // Every node carries its DirectoryInfo in Tag; the node click and search handlers
                // cast it back.
                root.Tag = file;
                // The whole subtree is read eagerly and recursively before the root is added to
                // the tree.
                GetDirectories(file.GetDirectories(), root);
                tvwFilesLeft.Nodes.Add(root);
            }

            // Expands only the first root node, which is the single root after callers clear the
            // tree.
            ExpandNode();
        }

        // Get all directories of the choosen path
        private void GetDirectories(DirectoryInfo[] subDirs, TreeNode nodeToAddTo)
        {
            TreeNode aNode;
            DirectoryInfo[] subSubDirs;
            // Each folder is handled in its own try block, so one unreadable folder does not stop
            // its siblings from loading.
            foreach (DirectoryInfo subDir in subDirs)
            {
                try
                {
                    // Image index 0 is the folder image in imageList1.
                    aNode = new TreeNode(subDir.Name, 0, 0);
                    aNode.Tag = subDir;
                    aNode.ImageKey = "folder";
                    // If listing this folder's subfolders throws, the catch skips the Add below
                    // and the folder is left out of the tree.
                    subSubDirs = subDir.GetDirectories();
                    if (subSubDirs.Length != 0)
                    {
                        // Deeper failures are caught inside the recursive call, so only those
                        // deeper folders go missing.
                        GetDirectories(subSubDirs, aNode);
                    }
                    nodeToAddTo.Nodes.Add(aNode);
                }
                catch (Exception e)
                {
                    // Only the last error message stays visible, since each failure overwrites the
                    // status label.
                    toolStripStatusLabel1.Text = e.Message;
                }
            }
        }

        // Event for selecting Nodes in the Treeview
        private void treeView1_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
            // Remembered so the search box can later re-filter the same folder.
            newSelected = e.Node;

            lstMusikFiles.Items.Clear();
            // View and backing list are cleared together so the rows and entryMusicList describe
            // the same folder.
            entryMusicList.Clear();

            DirectoryInfo newCurrentNode = (DirectoryInfo)newSelected.Tag;

            // Counts every file in the folder, audio or not, matching the loop below, which
            // advances the counter for each file; with 10 files of which 4 are mp3, the label
            // counts from 1 to 10.
            int totalMp3 = Directory.GetFiles(newCurrentNode.FullName, "*.*", SearchOption.TopDirectoryOnly).Length;
            int itemNumber = 0;

            this.ExpandNode();

            foreach (FileInfo file in newCurrentNode.GetFiles())
            {
                try
                {
                    EntryMusic entryMusic = null;

                    // The comparison is case-sensitive, so a file ending in ".MP3" is counted for
                    // progress but not listed.
                    if (file.Extension.Equals(".mp3") || file.Extension.Equals(".m4a") || file.Extension.Equals(".aac") ||
                        file.Extension.Equals(".wav") || file.Extension.Equals(".wma") || file.Extension.Equals(".ogg") || file.Extension.Equals(".flac"))
                    {
                        // A file TagLib cannot read throws here; the catch logs it and the
                        // progress counter skips that file.
                        TagLib.File tagFile = TagLib.File.Create(file.FullName);
                        entryMusic = new EntryMusic(file.FullName, file.Name, file.Extension, tagFile.Tag.Title, tagFile.Tag.Artists, tagFile.Tag.Album, tagFile.Tag.Genres);
                        // The row's third column holds entryMusic.Tag, which SearchInListView
                        // compares with file.Name.
                        FillListview(entryMusic, file);
                        entryMusicList.Add(entryMusic);
                    }

                    // Get information for the progress of the status label
                    lstMusikFiles.Visible = false;
                    prgStatusListview.Visible = true;
                    lblStatusListview.Visible = true;
                    itemNumber++;
                    // ChangeProgessbar pumps window messages, so the bar and label repaint during
                    // the loop.
                    ChangeProgessbar(totalMp3, itemNumber);
                }
                catch (Exception x)
                {
                    ShowInListbox("Could not load file: " + file.Name + " " + x.Message);
                }
            }
            // Column 2 is the file-name column, fitted to its longest entry.
            lstMusikFiles.Columns[2].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            lstMusikFiles.Visible = true;
            prgStatusListview.Visible = false;
            lblStatusListview.Visible = false;
            ExpandNode();
        }

        // Event for expanding nodes in the treeview (left)
        private void ExpandNode()
        {
            // Guards against an empty tree, for example after a path that does not exist.
            if (tvwFilesLeft.Nodes.Count != 0)
                tvwFilesLeft.Nodes[0].Expand();
        }

        // Event for opening a browser form to choose a new path for the root node in the treeview
        private void btnOpen_Click(object sender, EventArgs e)
        {
            DialogResult result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                string folderPath = folderBrowserDialog1.SelectedPath;
                txtDirectoryFolder.Text = folderPath;
                // PopulateTreeView only appends a root, so the old tree must be cleared first.
                tvwFilesLeft.Nodes.Clear();
                PopulateTreeView(folderPath);
            }
        }

        // Load settings for the main form
        private void Form1_Load(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = String.Empty;
            txtDirectoryFolder.Text = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

            // Adds one favourites entry whose caption comes from the NameDevice1 setting;
            // item_Click loads the matching PathDevice1 folder.
            ToolStripMenuItem item = new ToolStripMenuItem();
            item.Name = "Device1";
            item.Text = settings.GetFromConfig("NameDevice1");
            item.Image = Resource.harddrive;
            item.Click += new EventHandler(item_Click);

            favouritsToolStripMenuItem.DropDownItems.Add(item);
            // The showlog setting is parsed as a Boolean: "True" or "False" work, null gives
            // false, and other text throws a FormatException.
            lstStatus.Visible = Convert.ToBoolean(settings.GetFromConfig("showlog"));
        }

        // Event when click on the new device
        private void item_Click(object sender, EventArgs e)
        {
            // An empty PathDevice1 setting shows a hint instead of reloading the tree.
            if (settings.GetFromConfig("PathDevice1") != String.Empty)
            {
                txtDirectoryFolder.Text = settings.GetFromConfig("PathDevice1");
                tvwFilesLeft.Nodes.Clear();
                PopulateTreeView(settings.GetFromConfig("PathDevice1"));
            }
            else
            {
                ShowInStatusLabel("Please add the path of your removeable device library in the settings.");
            }
        }

        // Event for adding an item to the playlist
        private void btnAddPlaylist_Click(object sender, EventArgs e)
        {
            addItemsInList();
        }

        //Event for adding items in the list
        private void lstMusikFiles_DoubleClick(object sender, EventArgs e)
        {
            // Index 0 is the folder image; rows made by FillListview use image 2, so a
            // double-click on them adds the selection.
            if (lstMusikFiles.SelectedItems[0].ImageIndex != 0)
            {
                addItemsInList();
            }
        }

        // Method for adding the selected music files to the playlist
        private void addItemsInList()
        {
            // Outer loop over the folder's entries and inner loop over the selected rows, so songs
            // are added in folder-list order, not in selection order; a song already in the
            // playlist is added again.
            foreach (EntryMusic item in entryMusicList)
            {
                for (int i = 0; i < lstMusikFiles.SelectedItems.Count; i++)
                {
                    // Column 2 of a music row holds the file name, which is compared with the
                    // entry's Tag.
                    if (item.Tag == lstMusikFiles.SelectedItems[i].SubItems[2].Text)
                    {
                        EntryPlaylist entryPlaylist = new EntryPlaylist();
                        entryPlaylist.Tag = item.Tag;
                        entryPlaylist.Fullpath = item.Fullpath;
                        entryPlaylist.Extension = item.Extension;
                        entryPlaylist.Title = item.Title;
                        entryPlaylist.Artist = item.Artist;
                        entryPlaylist.Album = item.Album;
                        entryPlaylist.Genre = item.Genre;

                        // The entry is added to the backing list before the extension test; only
                        // the ListView row depends on that test.
                        entryPlaylistList.Add(entryPlaylist);

                        if (entryPlaylist.Extension.Equals(".mp3") || entryPlaylist.Extension.Equals(".m4a") || entryPlaylist.Extension.Equals(".aac") ||
                            entryPlaylist.Extension.Equals(".wav") || entryPlaylist.Extension.Equals(".wma") || entryPlaylist.Extension.Equals(".ogg") || entryPlaylist.Extension.Equals(".flac"))
                        {
                            // The row shows the file name with image 2 from imageList1.
                            ListViewItem item2 = new ListViewItem(entryPlaylist.Tag, 2);
                            lstPlaylist.Items.Add(item2);
                            lstPlaylist.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                            // The HeaderSize pass runs last and sets the final column width.
                            lstPlaylist.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
                            ShowInListbox(entryPlaylist.Tag + " has been added in your playlist");
                        }
                        else
                        {
                            ShowInStatusLabel("You can only add mp3, wmv, m4a, wav, flac or ogg in your playlist");
                        }
                    }
                }
            }
        }

        // Event for moving items up in the playlist
        private void btnUp_Click(object sender, EventArgs e)
        {
            ChangeLocation("up");
        }

        // Event for changing location in the playlist
        private void ChangeLocation(string direction)
        {
            // Only row texts are swapped; entryPlaylistList keeps its order, and selection changes
            // inside the loop also change SelectedIndices.
            for (int i = 0; i < lstPlaylist.SelectedIndices.Count; i++)
            {
                // Stays 0 for a direction other than "up" or "down", which would swap the selected
                // row with the first row.
                int moveto = 0;

                if (direction.Equals("up"))
                {
                    moveto = lstPlaylist.SelectedIndices[i] - 1;
                }
                else if (direction.Equals("down"))
                {
                    moveto = lstPlaylist.SelectedIndices[i] + 1;
                }
                int moveFrom = lstPlaylist.SelectedIndices[i];

                // Stops the top row from moving up and the bottom row from moving down; with row 3
                // selected and "up", the texts of rows 2 and 3 swap and the selection moves to row
                // 2.
                if (moveto >= 0 && moveto < lstPlaylist.Items.Count)
                {
                    String textUp = lstPlaylist.Items[moveto].Text;
                    String textDown = lstPlaylist.Items[moveFrom].Text;

                    lstPlaylist.Items[moveFrom].Text = textUp;
                    lstPlaylist.Items[moveto].Text = textDown;

                    // Repaints the swapped texts at once.
                    lstPlaylist.Update();

                    lstPlaylist.Items[moveFrom].Selected = false;
                    lstPlaylist.Items[moveto].Selected = true;
                    // Gives focus back to the list so keyboard moves keep working after a button
                    // click.
                    lstPlaylist.Select();
                }
            }
        }

        // Event for moving items up or down in the playlist
        private void btnDown_Click(object sender, EventArgs e)
        {
            ChangeLocation("down");
        }

        // Event for searching for filenames in the actual directory  
        private void SearchInListView(string searchString)
        {
            // No folder has been clicked yet, so there is nothing to filter.
            if (newSelected == null)
            {
                return;
            }
            // Only the view is cleared; entryMusicList stays as the source for the rows.
            lstMusikFiles.Items.Clear();

            DirectoryInfo newCurrentNode = (DirectoryInfo)newSelected.Tag;

            foreach (FileInfo file in newCurrentNode.GetFiles())
            {
                // Case-insensitive substring match; an empty search string matches every name, so
                // clearing the box shows the whole folder again.
                if (file.Name.IndexOf(searchString, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    // Only files that loaded as audio have an entry, so other files never appear
                    // in the filtered list.
                    foreach (EntryMusic item2 in entryMusicList)
                    {
                        if (item2.Tag == file.Name)
                        {
                            FillListview(item2, file);
                        }
                    }
                }
            }
            lstMusikFiles.Columns[2].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            ExpandNode();
        }

        // Event for searching for filenames in the actual directory
        private void lblSearchArgument_TextChanged(object sender, EventArgs e)
        {
            SearchInListView(txtSearchArgument.Text);
        }

        // Event for delete a specific item in the playlist
        private void btnDeleteItem_Click(object sender, EventArgs e)
        {
            // Used by the Delete button, the Delete key, the context menu and the remove-arrow
            // button.
            foreach (ListViewItem item in lstPlaylist.SelectedItems)
            {
                lstPlaylist.Items.Remove(item);
                // Removes only the first entry whose Tag equals the row text, so with duplicate
                // songs each deleted row removes one entry; the break also stops enumeration right
                // after the list changes.
                foreach (EntryPlaylist item2 in entryPlaylistList)
                {
                    if (item2.Tag == item.SubItems[0].Text)
                    {
                        entryPlaylistList.Remove(item2);
                        break;
                    }
                }
                // The removed row's text is still readable for the log line.
                ShowInListbox(item.Text + " has been deleted");
            }
        }

        // Event for delete the whole playlist
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            lstPlaylist.Items.Clear();
            // List and view are cleared together so no hidden entries are left for Export.
            entryPlaylistList.Clear();
            ShowInListbox("All songs has been deleted");
        }

        // Event for opening the settings form
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A separate instance from the settings field, shown modally.
            SettingsForm settings = new SettingsForm();
            settings.ShowDialog();
        }

        // Event for opening a playlist
        private void openPlaylistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "Playlists (*.m3u)|*.m3u|All files (*.*)|*.*";
                dialog.Title = "Open a Playlist";

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Old rows are removed before the imported entries are listed.
                    lstPlaylist.Items.Clear();
                    Import import = new Import();
                    import.FillTextbox += new Import.NameOfPlaylistHandler(import_FillTextbox);
                    entryPlaylistList.Clear();
                    // The whole list is replaced by Import's result; the FillTextbox handler fills
                    // the playlist name from the file name.
                    entryPlaylistList = import.LoadPlaylist(dialog.FileName);

                    foreach (EntryPlaylist entryPlaylist in entryPlaylistList)
                    {
                        // Entries with other extensions stay in entryPlaylistList but get no row.
                        if (entryPlaylist.Extension.Equals(".mp3") || entryPlaylist.Extension.Equals(".m4a") || entryPlaylist.Extension.Equals(".aac") ||
                            entryPlaylist.Extension.Equals(".wav") || entryPlaylist.Extension.Equals(".wma") || entryPlaylist.Extension.Equals(".ogg") || entryPlaylist.Extension.Equals(".flac"))
                        {
                            ListViewItem item = new ListViewItem(entryPlaylist.Tag, 2);
                            // The title goes into a subitem after the file-name text; lstPlaylist
                            // defines only the single file-name column.
                            ListViewItem.ListViewSubItem[] subItems = new ListViewItem.ListViewSubItem[] { new ListViewItem.ListViewSubItem(item, entryPlaylist.Title) };
                            lstPlaylist.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                            lstPlaylist.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
                            item.SubItems.AddRange(subItems);
                            lstPlaylist.Items.Add(item);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception from the block is replaced by a new Exception with no message and
                // no inner exception.
                throw new Exception();
            }
        }

        // Event for getting the name of the playlist
        void import_FillTextbox(NameOfPlaylistEventArgs e)
        {
            // Keeps the text before the first dot: "Road Trip.m3u" gives "Road Trip", while
            // "my.mix.m3u" gives only "my".
            String[] name = e.NameOfPlaylist.Split('.');
            txtNamePlaylist.Text = name[0];
        }

        // Event for exiting the application
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        // Event for showing the actions in the listbox
        public void ShowInListbox(string message)
        {
            // The timestamp is followed by the message with no separator.
            lstStatus.Items.Add(DateTime.Now.ToString("dd.MM.yy HH:mm:ss tt") + message);
            // Selecting the newest line scrolls the log so it stays in view.
            lstStatus.SetSelected(lstStatus.Items.Count - 1, true);
        }

        // Event for showing messages in the label
        public void ShowInStatusLabel(string message)
        {
            toolStripStatusLabel1.Text = message;
        }

        // Event for clicking "Dropbox"
        private void dropboxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("This feature is not available now");
        }

        // Event for clicking "Smartphone"
        private void smartphoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty PathSmartphone setting shows a hint instead of reloading the tree.
            if (settings.GetFromConfig("PathSmartphone") != String.Empty)
            {
                string path = settings.GetFromConfig("PathSmartphone");
                txtDirectoryFolder.Text = path;
                tvwFilesLeft.Nodes.Clear();
                PopulateTreeView(path);
            }
            else
            {
                ShowInStatusLabel("Please add the path of your smartphone library in the settings");
            }
        }

        // Event for removing songs in the playlist
        private void btnRemovePlaylist_Click(object sender, EventArgs e)
        {
            // Removing uses the same handler as the Delete button.
            btnDeleteItem_Click(sender, e);
        }

        // Event for saving the playlist in a m3u-file
        private void saveProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu Save and the Create button run the same routine.
            this.SavePlaylist();
        }

        // Event for clicking on "Create" which will create the actual playlist
        private void btnCreate_Click(object sender, EventArgs e)
        {
            this.SavePlaylist();
        }

        // Method for saving the playlist 
        private void SavePlaylist()
        {
            // With no name, Ignore continues to the save dialog anyway, Retry clicks Create and
            // runs this method again, and Abort ends without saving.
            if (txtNamePlaylist.Text == String.Empty)
            {
                DialogResult result = MessageBox.Show("Your playlist has no name!", "Hint", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Ignore)
                {
                    SaveFileDialog dialog = new SaveFileDialog();
                    dialog.Filter = "Playlists (*.m3u)|*.m3u|All files (*.*)|*.*";

                    // This branch is reached only with an empty name, so the file name is not
                    // preset here.
                    if (txtNamePlaylist.Text != String.Empty)
                    {
                        dialog.FileName = txtNamePlaylist.Text;
                    }

                    dialog.Title = "Save Playlist";
                    dialog.RestoreDirectory = true;
                    // The dialog opens in the folder currently shown in the folder text box.
                    dialog.InitialDirectory = txtDirectoryFolder.Text;

                    // Save the file into the selected folder
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // Check for correct installation folder
                        this.checkFilesBeforeSave(dialog);

                        // A plain string prefix test: with the box at C:\Music, C:\Music\Rock
                        // passes, and so does C:\Music2, while D:\Music fails.
                        if (Path.GetDirectoryName(dialog.FileName).StartsWith(txtDirectoryFolder.Text))
                        {
                            Export export = new Export();
                            // Export receives both the ListView and the entry list.
                            export.SavePlaylist(lstPlaylist, dialog.FileName, entryPlaylistList);

                        }
                        else
                        {
                            // OK runs the whole save routine again, including the name check;
                            // Cancel ends without saving.
                            DialogResult result2 = MessageBox.Show("You must save the playlist to the folder where the music files are", "Warning", MessageBoxButtons.OKCancel);
                            if (result2 == DialogResult.OK)
                            {
                                this.SavePlaylist();
                            }
                        }
                    }
                }
                else if (result == DialogResult.Retry)
                {
                    // Calls SavePlaylist again through the Create button, which prompts again
                    // while the name is still empty.
                    btnCreate.PerformClick();
                }
            }
            else
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "Playlists (*.m3u)|*.m3u|All files (*.*)|*.*";

                if (txtNamePlaylist.Text != String.Empty)
                {
                    // The playlist name becomes the suggested file name.
                    dialog.FileName = txtNamePlaylist.Text;
                }

                dialog.Title = "Save Playlist";
                dialog.RestoreDirectory = true;
                dialog.InitialDirectory = txtDirectoryFolder.Text;

                // Save the file into the selected folder
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Check for correct installation folder
                    this.checkFilesBeforeSave(dialog);

                    // Same prefix test as in the unnamed branch.
                    if (Path.GetDirectoryName(dialog.FileName).StartsWith(txtDirectoryFolder.Text))
                    {
                        Export export = new Export();
                        export.SavePlaylist(lstPlaylist, dialog.FileName, entryPlaylistList);
                    }
                    else
                    {
                        // OK starts the save over; Cancel ends without saving.
                        DialogResult result = MessageBox.Show("You must save the playlist to the folder where the music files are", "Warning", MessageBoxButtons.OKCancel);
                        if (result == DialogResult.OK)
                        {
                            this.SavePlaylist();
                        }
                    }
                }
            }
        }

        // Event for pressing special keys in the playlist 
        private void lstPlaylist_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete removes the selected rows through the same handler as the Delete button.
            if (e.KeyCode == Keys.Delete)
            {
                btnDeleteItem_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Up)
            {
                // Up and Down move the selected rows instead of only moving the selection.
                this.ChangeLocation("up");
            }
            else if (e.KeyCode == Keys.Down)
            {
                this.ChangeLocation("down");
            }
            else if(e.KeyCode == Keys.A && e.Control)
            {
                // Ctrl+A selects every playlist row.
                foreach (ListViewItem item in lstPlaylist.Items)
                {
                    item.Selected = true;
                }
            }
        }

        // Event for Sorting the columns in the music files ListView
        private void lstMusikFiles_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            SortColumns(lstMusikFiles, e);
        }

        // Event for sorting the columns in the playlist ListView
        private void lstPlaylist_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            SortColumns(lstPlaylist, e);
        }

        // Method for sorting the columns
        private void SortColumns(ListView listview, ColumnClickEventArgs e)
        {
            // Clicking the sorted column again flips the order; a new column starts ascending.
            // Because the sorter is shared, clicking column 0 in one list right after column 0 in
            // the other flips the order instead of starting ascending.
            if (e.Column == lvwColumnSorter.SortColumn)
            {
                if (lvwColumnSorter.Order == SortOrder.Ascending)
                {
                    lvwColumnSorter.Order = System.Windows.Forms.SortOrder.Descending;
                }
                else
                {
                    lvwColumnSorter.Order = System.Windows.Forms.SortOrder.Ascending;
                }
            }
            else
            {
                lvwColumnSorter.SortColumn = e.Column;
                lvwColumnSorter.Order = System.Windows.Forms.SortOrder.Ascending;
            }

            // Sort uses the ListViewItemSorter assigned in the constructor.
            listview.Sort();
        }

        // Method for filling the music file list view
        private void FillListview(EntryMusic entryMusic, FileInfo file)
        {
            // A music row holds Title, Artist and file name; the add and play handlers match on
            // the file name in column 2.
            ListViewItem item = new ListViewItem(entryMusic.Title, 2);
            ListViewItem.ListViewSubItem[] subItems = new ListViewItem.ListViewSubItem[]
            {
                new ListViewItem.ListViewSubItem(item, entryMusic.Artist),
                new ListViewItem.ListViewSubItem(item, entryMusic.Tag)
            };
            item.SubItems.AddRange(subItems);
            lstMusikFiles.Items.Add(item);
        }

        // Method for changing the progressbar and the status label on the actual progress 
        private void ChangeProgessbar(int max, int value)
        {
            // The range runs from 1 to the folder's file count, and Value is the 1-based number of
            // the file just handled.
            this.prgStatusListview.Minimum = 1;
            this.prgStatusListview.Maximum = max;
            this.prgStatusListview.Value = value;
            // PerformStep then advances Value by the bar's Step, capped at Maximum, so the bar
            // runs ahead of the label count.
            this.prgStatusListview.PerformStep();
            // Handles pending window messages, including user input, before the loading loop goes
            // on.
            Application.DoEvents();
            // Reads for example "Loading 3. file of 10".
            this.lblStatusListview.Text = "Loading " + value + ". file of " + max;
        }

        // Event for pressing special keys in the music list view
        private void lstMusikFiles_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+A selects every row in the music list.
            if (e.KeyCode == Keys.A && e.Control)
            {
                foreach (ListViewItem item in lstMusikFiles.Items)
                {
                    item.Selected = true;
                }
            }
        }

        // Event for changes of the play state of Windows MediaPlayer
        private void axWindowsMediaPlayer1_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {
        }

        // Check if no item is selected, cancel operation if so
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Cancelling with nothing selected ensures toolItemPlay finds a row at
            // SelectedItems[0].
            if (lstPlaylist.SelectedItems.Count == 0)
            {
                e.Cancel = true;
            }
        }

        // Method for playing a song
        private void PlaySong(String url)
        {
            try
            {
                // A path that does not exist is skipped without any message.
                if (System.IO.File.Exists(url))
                {
                    axWindowsMediaPlayer1.URL = url;
                    // Errors from the player control are caught and shown in the status label.
                    axWindowsMediaPlayer1.Ctlcontrols.play();
                }
            }
            catch
            {
                ShowInStatusLabel("Could not play file: " + url);
            }
        }

        // Event for playing songs in the playlist
        private void toolItemPlay_Click(object sender, EventArgs e)
        {
            // Every entry whose Tag matches the first selected row is played in turn; each call
            // replaces the URL, so with duplicates the last match plays.
            foreach (EntryPlaylist entryPlaylist in entryPlaylistList)
            {
                if (entryPlaylist.Tag == lstPlaylist.SelectedItems[0].Text)
                {
                    this.PlaySong(entryPlaylist.Fullpath);
                }
            }
        }

        // Event for deleting items in the contextMenue
        private void toolItemDelete_Click(object sender, EventArgs e)
        {
            // The context menu Delete uses the same handler as the Delete button.
            btnDeleteItem_Click(sender, e);
        }

        // Event for shwoing the About Form
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutForm about = new AboutForm();
            about.ShowDialog();
        }

        /// <summary>
        /// Adds the selected music rows through the same routine as the add-arrow button.
        /// </summary>
        private void addInPlaylistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addItemsInList();
        }

        /// <summary>
        /// With no music row selected the menu does not open, so playSongToolStripMenuItem finds a
        /// row at SelectedItems[0].
        /// </summary>
        private void contextMenuStrip2_Opening(object sender, CancelEventArgs e)
        {
            if (lstMusikFiles.SelectedItems.Count == 0)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Plays the entry whose file name matches the third column of the first selected row.
        /// </summary>
        private void playSongToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (EntryMusic entryMusic in entryMusicList)
            {
                if (entryMusic.Tag == lstMusikFiles.SelectedItems[0].SubItems[2].Text)
                {
                    this.PlaySong(entryMusic.Fullpath);
                }
            }
        }

        // Method for checking the installation folder
        private void checkFilesBeforeSave(FileDialog fileDialog)
        {
            // Only the name of each parent folder is compared, not the full path, so D:\A\Music
            // and E:\Music count as the same folder.
            FileInfo filePath = new FileInfo(fileDialog.FileName);
            FileInfo fileInfo;
            // Ensures only one error window is opened per save, however many entries differ.
            bool error = false;

            foreach (EntryPlaylist entryPlaylist in entryPlaylistList)
            {
                fileInfo = new FileInfo(entryPlaylist.Fullpath);
                if (filePath.Directory.Name != fileInfo.Directory.Name)
                {
                    if (error == false)
                    {
                        ErrorSaveForm errorForm = new ErrorSaveForm();
                        errorForm.Main = this;
                        // Shown without blocking, so the save routine carries on while the window
                        // is open.
                        errorForm.Show();
                        error = true;
                    }
                    // Without a handler attached, mismatches raise nothing.
                    if (AppendLine != null)
                    {
                        // Passes title, artist, file name, the target directory and the entry's
                        // full path.
                        AppendLine(this, new ErrorSave(entryPlaylist.Title, entryPlaylist.Artist, entryPlaylist.Tag,
                            filePath.DirectoryName, entryPlaylist.Fullpath));
                    }
                }
            }
        }

        // Go to the actual path manually
        private void txtDirectoryFolder_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reloads the tree from the typed path; a path that does not exist leaves the
            // tree empty.
            if (e.KeyCode == Keys.Return)
            {
                tvwFilesLeft.Nodes.Clear();
                PopulateTreeView(txtDirectoryFolder.Text);
            }
        }

        // Clean up ressources
        protected override void Dispose(bool disposing)
        {
            // components holds the image list, context menus and tooltip created with that
            // container; disposing it releases them along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Initialize Component
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlaylistCreator.MainForm));
            imageList1 = new System.Windows.Forms.ImageList(components);
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            dataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            openPlaylistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            saveProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            favouritsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dropboxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            smartphoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            tableLayoutMaster = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutTop = new System.Windows.Forms.TableLayoutPanel();
            panel1 = new System.Windows.Forms.Panel();
            tvwFilesLeft = new System.Windows.Forms.TreeView();
            txtDirectoryFolder = new System.Windows.Forms.TextBox();
            btnOpen = new System.Windows.Forms.Button();
            panel2 = new System.Windows.Forms.Panel();
            gpbMusicfiles = new System.Windows.Forms.GroupBox();
            lblStatusListview = new System.Windows.Forms.Label();
            prgStatusListview = new System.Windows.Forms.ProgressBar();
            lblSearch = new System.Windows.Forms.Label();
            txtSearchArgument = new System.Windows.Forms.TextBox();
            lstMusikFiles = new System.Windows.Forms.ListView();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            columnHeader6 = new System.Windows.Forms.ColumnHeader();
            contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(components);
            addInPlaylistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            playSongToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panel3 = new System.Windows.Forms.Panel();
            btnRemovePlaylist = new System.Windows.Forms.Button();
            btnAddPlaylist = new System.Windows.Forms.Button();
            panel4 = new System.Windows.Forms.Panel();
            gpbPlaylist = new System.Windows.Forms.GroupBox();
            txtNamePlaylist = new System.Windows.Forms.TextBox();
            lblNamePlaylist = new System.Windows.Forms.Label();
            lstPlaylist = new System.Windows.Forms.ListView();
            columnHeader4 = new System.Windows.Forms.ColumnHeader();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            toolItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            toolItemPlay = new System.Windows.Forms.ToolStripMenuItem();
            panel5 = new System.Windows.Forms.Panel();
            btnCreate = new System.Windows.Forms.Button();
            btnUp = new System.Windows.Forms.Button();
            btnDeleteAll = new System.Windows.Forms.Button();
            btnDeleteItem = new System.Windows.Forms.Button();
            btnDown = new System.Windows.Forms.Button();
            tableLayoutButtom = new System.Windows.Forms.TableLayoutPanel();
            lstStatus = new System.Windows.Forms.ListBox();
            axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            menuStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            tableLayoutMaster.SuspendLayout();
            tableLayoutTop.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            gpbMusicfiles.SuspendLayout();
            contextMenuStrip2.SuspendLayout();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            gpbPlaylist.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            panel5.SuspendLayout();
            tableLayoutButtom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(axWindowsMediaPlayer1)).BeginInit();
            SuspendLayout();
            // 
            // imageList1
            // 
            imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            imageList1.Images.SetKeyName(0, "vista_folder.png");
            imageList1.Images.SetKeyName(1, "imagesCA4C5D9R.jpg");
            imageList1.Images.SetKeyName(2, "MusicLibrary.png");
            imageList1.Images.SetKeyName(3, "PlaylistLibrary.png");
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { dataToolStripMenuItem, favouritsToolStripMenuItem, toolsToolStripMenuItem });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(1116, 24);
            menuStrip1.TabIndex = 33;
            menuStrip1.Text = "menuStrip1";
            // 
            // dataToolStripMenuItem
            // 
            dataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { openPlaylistToolStripMenuItem, saveProjectToolStripMenuItem, toolStripMenuItem1, exitToolStripMenuItem });
            dataToolStripMenuItem.Image = (System.Drawing.Image)(resources.GetObject("dataToolStripMenuItem.Image"));
            dataToolStripMenuItem.Name = "dataToolStripMenuItem";
            dataToolStripMenuItem.Size = new System.Drawing.Size(72, 20);
            dataToolStripMenuItem.Text = "Playlist";
            // 
            // openPlaylistToolStripMenuItem
            // 
            openPlaylistToolStripMenuItem.Image = Resource.openbutton;
            openPlaylistToolStripMenuItem.Name = "openPlaylistToolStripMenuItem";
            openPlaylistToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            openPlaylistToolStripMenuItem.Text = "Open";
            openPlaylistToolStripMenuItem.Click += new System.EventHandler(openPlaylistToolStripMenuItem_Click);
            // 
            // saveProjectToolStripMenuItem
            // 
            saveProjectToolStripMenuItem.Image = Resource.savebutton;
            saveProjectToolStripMenuItem.Name = "saveProjectToolStripMenuItem";
            saveProjectToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            saveProjectToolStripMenuItem.Text = "Save";
            saveProjectToolStripMenuItem.Click += new System.EventHandler(saveProjectToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(100, 6);
            // 
            // exitToolStripMenuItem
            // 
            exitToolStripMenuItem.Image = Resource.exitbutton;
            exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            exitToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            exitToolStripMenuItem.Text = "Exit";
            exitToolStripMenuItem.Click += new System.EventHandler(exitToolStripMenuItem_Click);
            // 
            // favouritsToolStripMenuItem
            // 
            favouritsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { dropboxToolStripMenuItem, smartphoneToolStripMenuItem });
            favouritsToolStripMenuItem.Image = Resource.favoritesbutton;
            favouritsToolStripMenuItem.Name = "favouritsToolStripMenuItem";
            favouritsToolStripMenuItem.Size = new System.Drawing.Size(82, 20);
            favouritsToolStripMenuItem.Text = "Favorites";
            // 
            // dropboxToolStripMenuItem
            // 
            dropboxToolStripMenuItem.Image = Resource.dropbox;
            dropboxToolStripMenuItem.Name = "dropboxToolStripMenuItem";
            dropboxToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            dropboxToolStripMenuItem.Text = "Dropbox";
            dropboxToolStripMenuItem.Click += new System.EventHandler(dropboxToolStripMenuItem_Click);
            // 
            // smartphoneToolStripMenuItem
            // 
            smartphoneToolStripMenuItem.Image = Resource.smartphone;
            smartphoneToolStripMenuItem.Name = "smartphoneToolStripMenuItem";
            smartphoneToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            smartphoneToolStripMenuItem.Text = "Smartphone";
            smartphoneToolStripMenuItem.Click += new System.EventHandler(smartphoneToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { settingsToolStripMenuItem, aboutToolStripMenuItem });
            toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            toolsToolStripMenuItem.Text = "Tools";
            // 
            // settingsToolStripMenuItem
            // 
            settingsToolStripMenuItem.Image = Resource.settings;
            settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            settingsToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            settingsToolStripMenuItem.Text = "Settings";
            settingsToolStripMenuItem.Click += new System.EventHandler(settingsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            aboutToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            aboutToolStripMenuItem.Text = "About";
            aboutToolStripMenuItem.Click += new System.EventHandler(aboutToolStripMenuItem_Click);
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.ControlLight;
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new System.Drawing.Size(118, 17);
            toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripStatusLabel1 });
            statusStrip1.Location = new System.Drawing.Point(0, 695);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(1116, 22);
            statusStrip1.TabIndex = 34;
            statusStrip1.Text = "statusStrip1";
            // 
            // tableLayoutMaster
            // 
            tableLayoutMaster.ColumnCount = 1;
            tableLayoutMaster.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutMaster.Controls.Add(tableLayoutTop, 0, 0);
            tableLayoutMaster.Controls.Add(tableLayoutButtom, 0, 1);
            tableLayoutMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutMaster.Location = new System.Drawing.Point(0, 24);
            tableLayoutMaster.Name = "tableLayoutMaster";
            tableLayoutMaster.RowCount = 2;
            tableLayoutMaster.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 85F));
            tableLayoutMaster.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            tableLayoutMaster.Size = new System.Drawing.Size(1116, 671);
            tableLayoutMaster.TabIndex = 35;
            // 
            // tableLayoutTop
            // 
            tableLayoutTop.ColumnCount = 5;
            tableLayoutTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 245F));
            tableLayoutTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            tableLayoutTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            tableLayoutTop.Controls.Add(panel1, 0, 0);
            tableLayoutTop.Controls.Add(panel2, 1, 0);
            tableLayoutTop.Controls.Add(panel3, 2, 0);
            tableLayoutTop.Controls.Add(panel4, 3, 0);
            tableLayoutTop.Controls.Add(panel5, 4, 0);
            tableLayoutTop.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutTop.Location = new System.Drawing.Point(3, 3);
            tableLayoutTop.Name = "tableLayoutTop";
            tableLayoutTop.RowCount = 1;
            tableLayoutTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutTop.Size = new System.Drawing.Size(1110, 564);
            tableLayoutTop.TabIndex = 36;
            // 
            // panel1
            // 
            panel1.Controls.Add(tvwFilesLeft);
            panel1.Controls.Add(txtDirectoryFolder);
            panel1.Controls.Add(btnOpen);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(239, 558);
            panel1.TabIndex = 0;
            // 
            // tvwFilesLeft
            // 
            tvwFilesLeft.ImageIndex = 0;
            tvwFilesLeft.ImageList = imageList1;
            tvwFilesLeft.Location = new System.Drawing.Point(5, 55);
            tvwFilesLeft.Name = "tvwFilesLeft";
            tvwFilesLeft.SelectedImageIndex = 0;
            tvwFilesLeft.Size = new System.Drawing.Size(231, 528);
            tvwFilesLeft.TabIndex = 5;
            tvwFilesLeft.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(treeView1_NodeMouseClick);
            // 
            // txtDirectoryFolder
            // 
            txtDirectoryFolder.Location = new System.Drawing.Point(5, 29);
            txtDirectoryFolder.Name = "txtDirectoryFolder";
            txtDirectoryFolder.Size = new System.Drawing.Size(231, 20);
            txtDirectoryFolder.TabIndex = 6;
            toolTip1.SetToolTip(txtDirectoryFolder, "Current directory");
            txtDirectoryFolder.KeyDown += new System.Windows.Forms.KeyEventHandler(txtDirectoryFolder_KeyDown);
            // 
            // btnOpen
            // 
            btnOpen.Location = new System.Drawing.Point(192, 3);
            btnOpen.Name = "btnOpen";
            btnOpen.Size = new System.Drawing.Size(44, 23);
            btnOpen.TabIndex = 7;
            btnOpen.Text = "Open";
            toolTip1.SetToolTip(btnOpen, "Open a new directory");
            btnOpen.UseVisualStyleBackColor = true;
            btnOpen.Click += new System.EventHandler(btnOpen_Click);
            // 
            // panel2
            // 
            panel2.Controls.Add(gpbMusicfiles);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(248, 3);
            panel2.MinimumSize = new System.Drawing.Size(200, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(369, 558);
            panel2.TabIndex = 1;
            // 
            // gpbMusicfiles
            // 
            gpbMusicfiles.Controls.Add(lblStatusListview);
            gpbMusicfiles.Controls.Add(prgStatusListview);
            gpbMusicfiles.Controls.Add(lblSearch);
            gpbMusicfiles.Controls.Add(txtSearchArgument);
            gpbMusicfiles.Controls.Add(lstMusikFiles);
            gpbMusicfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            gpbMusicfiles.Location = new System.Drawing.Point(0, 0);
            gpbMusicfiles.Name = "gpbMusicfiles";
            gpbMusicfiles.Size = new System.Drawing.Size(369, 558);
            gpbMusicfiles.TabIndex = 0;
            gpbMusicfiles.TabStop = false;
            gpbMusicfiles.Text = "Your music files";
            // 
            // lblStatusListview
            // 
            lblStatusListview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            lblStatusListview.AutoSize = true;
            lblStatusListview.Location = new System.Drawing.Point(77, 254);
            lblStatusListview.Name = "lblStatusListview";
            lblStatusListview.Size = new System.Drawing.Size(35, 13);
            lblStatusListview.TabIndex = 11;
            lblStatusListview.Text = "label1";
            // 
            // prgStatusListview
            // 
            prgStatusListview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            prgStatusListview.Location = new System.Drawing.Point(80, 220);
            prgStatusListview.Name = "prgStatusListview";
            prgStatusListview.Size = new System.Drawing.Size(220, 23);
            prgStatusListview.TabIndex = 10;
            // 
            // lblSearch
            // 
            lblSearch.AutoSize = true;
            lblSearch.Location = new System.Drawing.Point(6, 22);
            lblSearch.Name = "lblSearch";
            lblSearch.Size = new System.Drawing.Size(41, 13);
            lblSearch.TabIndex = 9;
            lblSearch.Text = "Search";
            // 
            // txtSearchArgument
            // 
            txtSearchArgument.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            txtSearchArgument.Location = new System.Drawing.Point(53, 19);
            txtSearchArgument.Name = "txtSearchArgument";
            txtSearchArgument.Size = new System.Drawing.Size(313, 20);
            txtSearchArgument.TabIndex = 8;
            txtSearchArgument.TextChanged += new System.EventHandler(lblSearchArgument_TextChanged);
            // 
            // lstMusikFiles
            // 
            lstMusikFiles.AllowDrop = true;
            lstMusikFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            lstMusikFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader1, columnHeader2, columnHeader6 });
            lstMusikFiles.ContextMenuStrip = contextMenuStrip2;
            lstMusikFiles.FullRowSelect = true;
            lstMusikFiles.Location = new System.Drawing.Point(3, 45);
            lstMusikFiles.Name = "lstMusikFiles";
            lstMusikFiles.Size = new System.Drawing.Size(363, 510);
            lstMusikFiles.SmallImageList = imageList1;
            lstMusikFiles.TabIndex = 7;
            lstMusikFiles.UseCompatibleStateImageBehavior = false;
            lstMusikFiles.View = System.Windows.Forms.View.Details;
            lstMusikFiles.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(lstMusikFiles_ColumnClick);
            lstMusikFiles.DoubleClick += new System.EventHandler(lstMusikFiles_DoubleClick);
            lstMusikFiles.KeyDown += new System.Windows.Forms.KeyEventHandler(lstMusikFiles_KeyDown);
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "Titel";
            columnHeader1.Width = 142;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Artist";
            columnHeader2.Width = 117;
            // 
            // columnHeader6
            // 
            columnHeader6.Text = "Filename";
            // 
            // contextMenuStrip2
            // 
            contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { addInPlaylistToolStripMenuItem, playSongToolStripMenuItem });
            contextMenuStrip2.Name = "contextMenuStrip2";
            contextMenuStrip2.Size = new System.Drawing.Size(150, 48);
            contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(contextMenuStrip2_Opening);
            // 
            // addInPlaylistToolStripMenuItem
            // 
            addInPlaylistToolStripMenuItem.Name = "addInPlaylistToolStripMenuItem";
            addInPlaylistToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            addInPlaylistToolStripMenuItem.Text = "Add in Playlist";
            addInPlaylistToolStripMenuItem.Click += new System.EventHandler(addInPlaylistToolStripMenuItem_Click);
            // 
            // playSongToolStripMenuItem
            // 
            playSongToolStripMenuItem.Image = Resource.PlayButton;
            playSongToolStripMenuItem.Name = "playSongToolStripMenuItem";
            playSongToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            playSongToolStripMenuItem.Text = "Play Song";
            playSongToolStripMenuItem.Click += new System.EventHandler(playSongToolStripMenuItem_Click);
            // 
            // panel3
            // 
            panel3.Controls.Add(btnRemovePlaylist);
            panel3.Controls.Add(btnAddPlaylist);
            panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            panel3.Location = new System.Drawing.Point(623, 3);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(39, 558);
            panel3.TabIndex = 2;
            // 
            // btnRemovePlaylist
            // 
            btnRemovePlaylist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            btnRemovePlaylist.BackgroundImage = Resource.removeArrow;
            btnRemovePlaylist.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnRemovePlaylist.Location = new System.Drawing.Point(0, 250);
            btnRemovePlaylist.Name = "btnRemovePlaylist";
            btnRemovePlaylist.Size = new System.Drawing.Size(39, 23);
            btnRemovePlaylist.TabIndex = 38;
            toolTip1.SetToolTip(btnRemovePlaylist, "Remove the selected song from your playlist");
            btnRemovePlaylist.UseVisualStyleBackColor = true;
            btnRemovePlaylist.Click += new System.EventHandler(btnRemovePlaylist_Click);
            // 
            // btnAddPlaylist
            // 
            btnAddPlaylist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            btnAddPlaylist.BackgroundImage = Resource.addArrow;
            btnAddPlaylist.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnAddPlaylist.Location = new System.Drawing.Point(0, 221);
            btnAddPlaylist.Name = "btnAddPlaylist";
            btnAddPlaylist.Size = new System.Drawing.Size(39, 23);
            btnAddPlaylist.TabIndex = 37;
            toolTip1.SetToolTip(btnAddPlaylist, "Add selected songs in the playlist");
            btnAddPlaylist.UseVisualStyleBackColor = true;
            btnAddPlaylist.Click += new System.EventHandler(btnAddPlaylist_Click);
            // 
            // panel4
            // 
            panel4.Controls.Add(gpbPlaylist);
            panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            panel4.Location = new System.Drawing.Point(668, 3);
            panel4.MinimumSize = new System.Drawing.Size(200, 0);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(369, 558);
            panel4.TabIndex = 3;
            // 
            // gpbPlaylist
            // 
            gpbPlaylist.Controls.Add(txtNamePlaylist);
            gpbPlaylist.Controls.Add(lblNamePlaylist);
            gpbPlaylist.Controls.Add(lstPlaylist);
            gpbPlaylist.Dock = System.Windows.Forms.DockStyle.Fill;
            gpbPlaylist.Location = new System.Drawing.Point(0, 0);
            gpbPlaylist.Name = "gpbPlaylist";
            gpbPlaylist.Size = new System.Drawing.Size(369, 558);
            gpbPlaylist.TabIndex = 0;
            gpbPlaylist.TabStop = false;
            gpbPlaylist.Text = "Your Playlist";
            // 
            // txtNamePlaylist
            // 
            txtNamePlaylist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            txtNamePlaylist.Location = new System.Drawing.Point(111, 19);
            txtNamePlaylist.Name = "txtNamePlaylist";
            txtNamePlaylist.Size = new System.Drawing.Size(255, 20);
            txtNamePlaylist.TabIndex = 15;
            // 
            // lblNamePlaylist
            // 
            lblNamePlaylist.AutoSize = true;
            lblNamePlaylist.Location = new System.Drawing.Point(6, 22);
            lblNamePlaylist.Name = "lblNamePlaylist";
            lblNamePlaylist.Size = new System.Drawing.Size(99, 13);
            lblNamePlaylist.TabIndex = 14;
            lblNamePlaylist.Text = "Name of the playlist";
            // 
            // lstPlaylist
            // 
            lstPlaylist.AllowDrop = true;
            lstPlaylist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            lstPlaylist.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader4 });
            lstPlaylist.ContextMenuStrip = contextMenuStrip1;
            lstPlaylist.FullRowSelect = true;
            lstPlaylist.Location = new System.Drawing.Point(3, 45);
            lstPlaylist.Name = "lstPlaylist";
            lstPlaylist.Size = new System.Drawing.Size(363, 510);
            lstPlaylist.SmallImageList = imageList1;
            lstPlaylist.TabIndex = 13;
            lstPlaylist.UseCompatibleStateImageBehavior = false;
            lstPlaylist.View = System.Windows.Forms.View.Details;
            lstPlaylist.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(lstPlaylist_ColumnClick);
            lstPlaylist.KeyDown += new System.Windows.Forms.KeyEventHandler(lstPlaylist_KeyDown);
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "Filename";
            columnHeader4.Width = 130;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolItemDelete, toolItemPlay });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(127, 48);
            contextMenuStrip1.Text = "Delete";
            contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(contextMenuStrip1_Opening);
            // 
            // toolItemDelete
            // 
            toolItemDelete.Name = "toolItemDelete";
            toolItemDelete.Size = new System.Drawing.Size(126, 22);
            toolItemDelete.Text = "Delete";
            toolItemDelete.Click += new System.EventHandler(toolItemDelete_Click);
            // 
            // toolItemPlay
            // 
            toolItemPlay.Image = Resource.PlayButton;
            toolItemPlay.Name = "toolItemPlay";
            toolItemPlay.Size = new System.Drawing.Size(126, 22);
            toolItemPlay.Text = "Play Song";
            toolItemPlay.Click += new System.EventHandler(toolItemPlay_Click);
            // 
            // panel5
            // 
            panel5.Controls.Add(btnCreate);
            panel5.Controls.Add(btnUp);
            panel5.Controls.Add(btnDeleteAll);
            panel5.Controls.Add(btnDeleteItem);
            panel5.Controls.Add(btnDown);
            panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            panel5.Location = new System.Drawing.Point(1043, 3);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(64, 558);
            panel5.TabIndex = 4;
            // 
            // btnCreate
            // 
            btnCreate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            btnCreate.BackColor = System.Drawing.SystemColors.ButtonShadow;
            btnCreate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnCreate.Location = new System.Drawing.Point(0, 523);
            btnCreate.Name = "btnCreate";
            btnCreate.Size = new System.Drawing.Size(64, 32);
            btnCreate.TabIndex = 12;
            btnCreate.Text = "Create";
            toolTip1.SetToolTip(btnCreate, "Create a new playlist");
            btnCreate.UseVisualStyleBackColor = false;
            btnCreate.Click += new System.EventHandler(btnCreate_Click);
            // 
            // btnUp
            // 
            btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            btnUp.BackgroundImage = Resource.upArrow;
            btnUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnUp.Location = new System.Drawing.Point(17, 221);
            btnUp.Name = "btnUp";
            btnUp.Size = new System.Drawing.Size(32, 23);
            btnUp.TabIndex = 8;
            toolTip1.SetToolTip(btnUp, "Change the position of the seleced song (Up).");
            btnUp.UseVisualStyleBackColor = true;
            btnUp.Click += new System.EventHandler(btnUp_Click);
            // 
            // btnDeleteAll
            // 
            btnDeleteAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            btnDeleteAll.Location = new System.Drawing.Point(3, 494);
            btnDeleteAll.Name = "btnDeleteAll";
            btnDeleteAll.Size = new System.Drawing.Size(60, 23);
            btnDeleteAll.TabIndex = 11;
            btnDeleteAll.Text = "Delete All";
            toolTip1.SetToolTip(btnDeleteAll, "Delete all songs in your playlist");
            btnDeleteAll.UseVisualStyleBackColor = true;
            btnDeleteAll.Click += new System.EventHandler(btnDeleteAll_Click);
            // 
            // btnDeleteItem
            // 
            btnDeleteItem.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            btnDeleteItem.Location = new System.Drawing.Point(3, 466);
            btnDeleteItem.Name = "btnDeleteItem";
            btnDeleteItem.Size = new System.Drawing.Size(60, 23);
            btnDeleteItem.TabIndex = 10;
            btnDeleteItem.Text = "Delete";
            toolTip1.SetToolTip(btnDeleteItem, "Delete the selected song from your playlist");
            btnDeleteItem.UseVisualStyleBackColor = true;
            btnDeleteItem.Click += new System.EventHandler(btnDeleteItem_Click);
            // 
            // btnDown
            // 
            btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            btnDown.BackgroundImage = Resource.downArrow;
            btnDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnDown.Location = new System.Drawing.Point(17, 250);
            btnDown.Name = "btnDown";
            btnDown.Size = new System.Drawing.Size(32, 23);
            btnDown.TabIndex = 9;
            btnDown.Text = "q";
            toolTip1.SetToolTip(btnDown, "Change the position of the seleced song (Down).");
            btnDown.UseVisualStyleBackColor = true;
            btnDown.Click += new System.EventHandler(btnDown_Click);
            // 
            // tableLayoutButtom
            // 
            tableLayoutButtom.ColumnCount = 2;
            tableLayoutButtom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.78826F));
            tableLayoutButtom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.21174F));
            tableLayoutButtom.Controls.Add(lstStatus, 0, 0);
            tableLayoutButtom.Controls.Add(axWindowsMediaPlayer1, 1, 0);
            tableLayoutButtom.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutButtom.Location = new System.Drawing.Point(3, 573);
            tableLayoutButtom.Name = "tableLayoutButtom";
            tableLayoutButtom.RowCount = 1;
            tableLayoutButtom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutButtom.Size = new System.Drawing.Size(1110, 95);
            tableLayoutButtom.TabIndex = 37;
            // 
            // lstStatus
            // 
            lstStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            lstStatus.FormattingEnabled = true;
            lstStatus.Location = new System.Drawing.Point(3, 3);
            lstStatus.Name = "lstStatus";
            lstStatus.Size = new System.Drawing.Size(690, 89);
            lstStatus.TabIndex = 0;
            // 
            // axWindowsMediaPlayer1
            // 
            axWindowsMediaPlayer1.Dock = System.Windows.Forms.DockStyle.Fill;
            axWindowsMediaPlayer1.Enabled = true;
            axWindowsMediaPlayer1.Location = new System.Drawing.Point(699, 3);
            axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            axWindowsMediaPlayer1.Size = new System.Drawing.Size(408, 89);
            axWindowsMediaPlayer1.TabIndex = 1;
            axWindowsMediaPlayer1.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(axWindowsMediaPlayer1_PlayStateChange);
            // 
            // MainForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;            
            BackColor = System.Drawing.SystemColors.ActiveBorder;
            ClientSize = new System.Drawing.Size(1116, 717);
            Controls.Add(tableLayoutMaster);
            Controls.Add(menuStrip1);
            Controls.Add(statusStrip1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MinimumSize = new System.Drawing.Size(845, 558);
            Name = "MainForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Playlist Creator";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += new System.EventHandler(Form1_Load);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            tableLayoutMaster.ResumeLayout(false);
            tableLayoutTop.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            gpbMusicfiles.ResumeLayout(false);
            gpbMusicfiles.PerformLayout();
            contextMenuStrip2.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel4.ResumeLayout(false);
            gpbPlaylist.ResumeLayout(false);
            gpbPlaylist.PerformLayout();
            contextMenuStrip1.ResumeLayout(false);
            panel5.ResumeLayout(false);
            tableLayoutButtom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(axWindowsMediaPlayer1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
