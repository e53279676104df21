/*
 * Fixed-size About dialog that shows the program name and the assembly version, which is set after
 * layout; OK is also the accept button and ends the dialog.
 */
using System.Windows.Forms;

namespace PlaylistCreator
{
    public class AboutForm : Form
    {
        private Label lblName;
        private Label lblVersion;
        private Button btnOk;

        // Constructor
        public AboutForm()
        {
            InitializeComponent();

            lblVersion.Text = "Version " + typeof(AboutForm).Assembly.GetName().Version;
        }

        // Initialize Component
        private void InitializeComponent()
        {
            lblName = new System.Windows.Forms.Label();
            lblVersion = new System.Windows.Forms.Label();
            btnOk = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblName.Location = new System.Drawing.Point(12, 15);
            lblName.Name = "lblName";
            lblName.Text = "Playlist Creator";
            // 
            // lblVersion
            // 
            lblVersion.AutoSize = true;
            lblVersion.Location = new System.Drawing.Point(12, 40);
            lblVersion.Name = "lblVersion";
            // 
            // btnOk
            // 
            btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOk.Location = new System.Drawing.Point(157, 70);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(75, 23);
            btnOk.TabIndex = 0;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            // 
            // AboutForm
            // 
            AcceptButton = btnOk;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(244, 105);
            Controls.Add(lblName);
            Controls.Add(lblVersion);
            Controls.Add(btnOk);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "About";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
