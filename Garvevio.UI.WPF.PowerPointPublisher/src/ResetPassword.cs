using Garvevio.ServiceAgents.WCFClients;
using System;
using System.Windows.Forms;

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    /// <summary>
    /// Resets a password in three steps through WcfClient.SendOTP: request a code ("SEND"),
    /// verify it ("VERIFY"), set the new password ("RESET"). Each step is enabled by the one
    /// before it.
    /// </summary>
    public class ResetPassword : Form
    {
        public ResetPassword()
        {
            InitializeComponent();
            AddEventHandler();
            txtUserName.Text = ConfigManager.dppConfig.Username;
        }

        private void AddEventHandler()
        {
            btnSendCode.Click += new EventHandler(btnSendCode_Click);
            btnVerify.Click += new EventHandler(btnVerify_Click);
            btnReset.Click += new EventHandler(btnReset_Click);
        }

        private void btnSendCode_Click(object sender, EventArgs e)
        {
            SendOTP("SEND", txtOTP, btnVerify);
        }

        private void btnVerify_Click(object sender, EventArgs e)
        {
            SendOTP("VERIFY", txtNewPassword, btnReset);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            SendOTP("RESET", null, null);
        }

        /// <summary>
        /// A result whose ErrorMessage is empty counts as success: the next step is enabled, or
        /// after the last step the form closes.
        /// </summary>
        private async void SendOTP(string action, TextBox nextInput, Button nextButton)
        {
            int otp;
            int.TryParse(txtOTP.Text, out otp);
            lblStatus.Text = "";
            try
            {
                dynamic result = await WcfClient.SendOTP(txtUserName.Text, action, otp, txtNewPassword.Text);
                string error = (string)result.ErrorMessage;
                if (!string.IsNullOrEmpty(error))
                {
                    lblStatus.Text = error;
                    return;
                }
            }
            catch (Exception)
            {
                lblStatus.Text = "Connection error, please try again.";
                return;
            }

            if (nextButton == null)
            {
                MessageBox.Show("Password changed.", "GarvevioOMNI", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
                return;
            }
            nextInput.Enabled = true;
            nextButton.Enabled = true;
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
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.TextBox txtOTP;
        private System.Windows.Forms.TextBox txtNewPassword;
        private System.Windows.Forms.Button btnSendCode;
        private System.Windows.Forms.Button btnVerify;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Label lblStatus;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            txtUserName = new System.Windows.Forms.TextBox();
            txtOTP = new System.Windows.Forms.TextBox();
            txtNewPassword = new System.Windows.Forms.TextBox();
            btnSendCode = new System.Windows.Forms.Button();
            btnVerify = new System.Windows.Forms.Button();
            btnReset = new System.Windows.Forms.Button();
            lblStatus = new System.Windows.Forms.Label();

            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 15);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(60, 13);
            label1.TabIndex = 0;
            label1.Text = "User Name";
            // 
            // txtUserName
            // 
            txtUserName.Location = new System.Drawing.Point(100, 12);
            txtUserName.Name = "txtUserName";
            txtUserName.Size = new System.Drawing.Size(160, 20);
            txtUserName.TabIndex = 1;
            // 
            // btnSendCode
            // 
            btnSendCode.Location = new System.Drawing.Point(266, 10);
            btnSendCode.Name = "btnSendCode";
            btnSendCode.Size = new System.Drawing.Size(90, 23);
            btnSendCode.TabIndex = 2;
            btnSendCode.Text = "Send code";
            btnSendCode.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 44);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(32, 13);
            label2.TabIndex = 3;
            label2.Text = "Code";
            // 
            // txtOTP
            // 
            txtOTP.Enabled = false;
            txtOTP.Location = new System.Drawing.Point(100, 41);
            txtOTP.Name = "txtOTP";
            txtOTP.Size = new System.Drawing.Size(160, 20);
            txtOTP.TabIndex = 4;
            // 
            // btnVerify
            // 
            btnVerify.Enabled = false;
            btnVerify.Location = new System.Drawing.Point(266, 39);
            btnVerify.Name = "btnVerify";
            btnVerify.Size = new System.Drawing.Size(90, 23);
            btnVerify.TabIndex = 5;
            btnVerify.Text = "Verify";
            btnVerify.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(12, 73);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(78, 13);
            label3.TabIndex = 6;
            label3.Text = "New Password";
            // 
            // txtNewPassword
            // 
            txtNewPassword.Enabled = false;
            txtNewPassword.Location = new System.Drawing.Point(100, 70);
            txtNewPassword.Name = "txtNewPassword";
            txtNewPassword.Size = new System.Drawing.Size(160, 20);
            txtNewPassword.TabIndex = 7;
            txtNewPassword.UseSystemPasswordChar = true;
            // 
            // btnReset
            // 
            btnReset.Enabled = false;
            btnReset.Location = new System.Drawing.Point(266, 68);
            btnReset.Name = "btnReset";
            btnReset.Size = new System.Drawing.Size(90, 23);
            btnReset.TabIndex = 8;
            btnReset.Text = "Set password";
            btnReset.UseVisualStyleBackColor = true;
            // 
            // lblStatus
            // 
            lblStatus.AutoSize = true;
            lblStatus.Location = new System.Drawing.Point(12, 102);
            lblStatus.MaximumSize = new System.Drawing.Size(344, 0);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new System.Drawing.Size(0, 13);
            lblStatus.TabIndex = 9;
            // 
            // ResetPassword
            // 
            ClientSize = new System.Drawing.Size(368, 130);
            Controls.Add(label1);
            Controls.Add(txtUserName);
            Controls.Add(btnSendCode);
            Controls.Add(label2);
            Controls.Add(txtOTP);
            Controls.Add(btnVerify);
            Controls.Add(label3);
            Controls.Add(txtNewPassword);
            Controls.Add(btnReset);
            Controls.Add(lblStatus);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ResetPassword";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Reset Password";
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
