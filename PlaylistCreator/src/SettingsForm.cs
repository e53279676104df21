/*
 * Edits four appSettings entries in the program's exe config: device name, device path, smartphone
 * path and whether the log is shown. The constructor reads each key into its control. Save writes
 * all four back and saves only the modified settings; the button also carries DialogResult.OK.
 * Every read and write reopens the config from the assembly location, so GetFromConfig sees values
 * saved earlier rather than a cached copy.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace PlaylistCreator
{
    public class SettingsForm : Form
    {
        private Label lblNameDevice1;
        private TextBox txtNameDevice1;
        private Label lblPathDevice1;
        private TextBox txtPathDevice1;
        private Label lblPathSmartphone;
        private TextBox txtPathSmartphone;
        private CheckBox chkShowlog;
        private Button btnSave;

        // Constructor
        public SettingsForm()
        {
            InitializeComponent();

            txtNameDevice1.Text = GetFromConfig("NameDevice1");
            txtPathDevice1.Text = GetFromConfig("PathDevice1");
            txtPathSmartphone.Text = GetFromConfig("PathSmartphone");
            // Convert.ToBoolean accepts "True" and "False" in any case, which is what
            // Checked.ToString() writes on save.
            chkShowlog.Checked = Convert.ToBoolean(GetFromConfig("showlog"));
        }

        // Open the config file of the program
        private Configuration OpenConfig()
        {
            return ConfigurationManager.OpenExeConfiguration(typeof(SettingsForm).Assembly.Location);
        }

        // Get the value of a key from the config file
        public String GetFromConfig(String key)
        {
            return OpenConfig().AppSettings.Settings[key].Value;
        }

        // Event for saving the settings in the config file
        private void btnSave_Click(object sender, EventArgs e)
        {
            Configuration config = OpenConfig();
            config.AppSettings.Settings["NameDevice1"].Value = txtNameDevice1.Text;
            config.AppSettings.Settings["PathDevice1"].Value = txtPathDevice1.Text;
            config.AppSettings.Settings["PathSmartphone"].Value = txtPathSmartphone.Text;
            config.AppSettings.Settings["showlog"].Value = chkShowlog.Checked.ToString();
            // ConfigurationSaveMode.Modified writes only the changed entries back to the file
            // beside the assembly.
            config.Save(ConfigurationSaveMode.Modified);
        }

        // Initialize Component
        private void InitializeComponent()
        {
            lblNameDevice1 = new System.Windows.Forms.Label();
            txtNameDevice1 = new System.Windows.Forms.TextBox();
            lblPathDevice1 = new System.Windows.Forms.Label();
            txtPathDevice1 = new System.Windows.Forms.TextBox();
            lblPathSmartphone = new System.Windows.Forms.Label();
            txtPathSmartphone = new System.Windows.Forms.TextBox();
            chkShowlog = new System.Windows.Forms.CheckBox();
            btnSave = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // lblNameDevice1
            // 
            lblNameDevice1.AutoSize = true;
            lblNameDevice1.Location = new System.Drawing.Point(12, 15);
            lblNameDevice1.Name = "lblNameDevice1";
            lblNameDevice1.Text = "Name of your device";
            // 
            // txtNameDevice1
            // 
            txtNameDevice1.Location = new System.Drawing.Point(150, 12);
            txtNameDevice1.Name = "txtNameDevice1";
            txtNameDevice1.Size = new System.Drawing.Size(250, 20);
            txtNameDevice1.TabIndex = 0;
            // 
            // lblPathDevice1
            // 
            lblPathDevice1.AutoSize = true;
            lblPathDevice1.Location = new System.Drawing.Point(12, 41);
            lblPathDevice1.Name = "lblPathDevice1";
            lblPathDevice1.Text = "Path of your device";
            // 
            // txtPathDevice1
            // 
            txtPathDevice1.Location = new System.Drawing.Point(150, 38);
            txtPathDevice1.Name = "txtPathDevice1";
            txtPathDevice1.Size = new System.Drawing.Size(250, 20);
            txtPathDevice1.TabIndex = 1;
            // 
            // lblPathSmartphone
            // 
            lblPathSmartphone.AutoSize = true;
            lblPathSmartphone.Location = new System.Drawing.Point(12, 67);
            lblPathSmartphone.Name = "lblPathSmartphone";
            lblPathSmartphone.Text = "Path of your smartphone";
            // 
            // txtPathSmartphone
            // 
            txtPathSmartphone.Location = new System.Drawing.Point(150, 64);
            txtPathSmartphone.Name = "txtPathSmartphone";
            txtPathSmartphone.Size = new System.Drawing.Size(250, 20);
            txtPathSmartphone.TabIndex = 2;
            // 
            // chkShowlog
            // 
            chkShowlog.AutoSize = true;
            chkShowlog.Location = new System.Drawing.Point(150, 90);
            chkShowlog.Name = "chkShowlog";
            chkShowlog.TabIndex = 3;
            chkShowlog.Text = "Show the log";
            chkShowlog.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnSave.Location = new System.Drawing.Point(325, 116);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(75, 23);
            btnSave.TabIndex = 4;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // SettingsForm
            // 
            AcceptButton = btnSave;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(412, 151);
            Controls.Add(lblNameDevice1);
            Controls.Add(txtNameDevice1);
            Controls.Add(lblPathDevice1);
            Controls.Add(txtPathDevice1);
            Controls.Add(lblPathSmartphone);
            Controls.Add(txtPathSmartphone);
            Controls.Add(chkShowlog);
            Controls.Add(btnSave);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SettingsForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Settings";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
