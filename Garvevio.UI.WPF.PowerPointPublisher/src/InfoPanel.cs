using System;
using System.Windows.Forms;

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    public class InfoPanel : Form
    {
        public InfoPanel()
        {
            InitializeComponent();
            AddEventHandler();
        }

        private void AddEventHandler()
        {
            Load += InfoPanel_Load;
        }

        private void InfoPanel_Load(object sender, EventArgs e)
        {
            lblVersion.Text = $"{Global.DeploymentVersion}/Garvevio.Net {DateTime.Now.Year}";
            lblIPAddress.Text = $"{ConfigManager.MachineName}/{ConfigManager.IPAddress}";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblIPAddress;
        private System.Windows.Forms.Button btnOk;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            lblVersion = new System.Windows.Forms.Label();
            lblIPAddress = new System.Windows.Forms.Label();
            btnOk = new System.Windows.Forms.Button();

            SuspendLayout();
            // 
            // lblVersion
            // 
            lblVersion.AutoSize = true;
            lblVersion.Location = new System.Drawing.Point(12, 15);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new System.Drawing.Size(0, 13);
            lblVersion.TabIndex = 0;
            // 
            // lblIPAddress
            // 
            lblIPAddress.AutoSize = true;
            lblIPAddress.Location = new System.Drawing.Point(12, 40);
            lblIPAddress.Name = "lblIPAddress";
            lblIPAddress.Size = new System.Drawing.Size(0, 13);
            lblIPAddress.TabIndex = 1;
            // 
            // btnOk
            // 
            btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOk.Location = new System.Drawing.Point(185, 70);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(75, 23);
            btnOk.TabIndex = 2;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            // 
            // InfoPanel
            // 
            AcceptButton = btnOk;
            CancelButton = btnOk;
            ClientSize = new System.Drawing.Size(272, 105);
            Controls.Add(lblVersion);
            Controls.Add(lblIPAddress);
            Controls.Add(btnOk);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "InfoPanel";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "GarvevioOMNI";
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
