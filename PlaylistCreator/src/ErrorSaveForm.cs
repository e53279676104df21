/*
 * Lists the songs that MainForm reports through its AppendLine event, one row per ErrorSave, in a
 * five-column details view. A song appears only if Main was set before MainForm reports it,
 * because setting Main is what subscribes the handler. Closing the form removes the subscription
 * again. Each row's cells follow the ErrorSave fields: title, artist, file name, playlist folder
 * and full path.
 */
using System;
using System.Windows.Forms;

using ClassLibrary;

namespace PlaylistCreator
{
    public class ErrorSaveForm : Form
    {
        private MainForm main;

        private Label lblErrors;
        private ListView lstErrors;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;

        // Constructor
        public ErrorSaveForm()
        {
            InitializeComponent();
        }

        // The main form whose songs are listed
        public MainForm Main
        {
            get
            {
                return main;
            }
            set
            {
                main = value;
                main.AppendLine += new MainForm.ErrorHandler(main_AppendLine);
            }
        }

        // Event for listing a song that is not in the folder of the playlist
        private void main_AppendLine(Object sender, ErrorSave e)
        {
            ListViewItem item = new ListViewItem(new String[] { e.Title, e.Artist, e.Filename, e.DirectoryPlaylist, e.FilePath });
            lstErrors.Items.Add(item);
        }

        // Event for closing the form: stop listening to the main form
        private void ErrorSaveForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Main stays null if the form was never attached, so in that case there is nothing to
            // unsubscribe.
            if (main != null)
            {
                // A new delegate for the same method and target removes the earlier one, because
                // delegates compare equal by target and method.
                main.AppendLine -= new MainForm.ErrorHandler(main_AppendLine);
            }
        }

        // Initialize Component
        private void InitializeComponent()
        {
            lblErrors = new System.Windows.Forms.Label();
            lstErrors = new System.Windows.Forms.ListView();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            columnHeader3 = new System.Windows.Forms.ColumnHeader();
            columnHeader4 = new System.Windows.Forms.ColumnHeader();
            columnHeader5 = new System.Windows.Forms.ColumnHeader();
            SuspendLayout();
            // 
            // lblErrors
            // 
            lblErrors.AutoSize = true;
            lblErrors.Location = new System.Drawing.Point(12, 9);
            lblErrors.Name = "lblErrors";
            lblErrors.Text = "These songs are not in the folder of your playlist:";
            // 
            // lstErrors
            // 
            lstErrors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            lstErrors.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3, columnHeader4, columnHeader5 });
            lstErrors.FullRowSelect = true;
            lstErrors.Location = new System.Drawing.Point(12, 30);
            lstErrors.Name = "lstErrors";
            lstErrors.Size = new System.Drawing.Size(760, 220);
            lstErrors.TabIndex = 0;
            lstErrors.UseCompatibleStateImageBehavior = false;
            lstErrors.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "Title";
            columnHeader1.Width = 130;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Artist";
            columnHeader2.Width = 110;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "Filename";
            columnHeader3.Width = 150;
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "Folder of the playlist";
            columnHeader4.Width = 170;
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "Path of the file";
            columnHeader5.Width = 190;
            // 
            // ErrorSaveForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(784, 262);
            Controls.Add(lblErrors);
            Controls.Add(lstErrors);
            Name = "ErrorSaveForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Songs outside the folder of the playlist";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(ErrorSaveForm_FormClosed);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
