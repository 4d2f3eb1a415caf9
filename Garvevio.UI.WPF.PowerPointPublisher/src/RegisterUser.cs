using System.Windows.Forms;

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    /// <summary>
    /// Register (isEdit false) or edit (true) a user. IsRefreshRequired tells the caller to
    /// reload the user's details after the form is closed.
    /// </summary>
    public class RegisterUser : Form
    {
        public bool IsRefreshRequired { get; private set; }

        public RegisterUser(bool isEdit)
        {
            InitializeComponent();
            Text = isEdit ? "Edit User" : "Register User";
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
        private System.Windows.Forms.Button btnClose;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            btnClose = new System.Windows.Forms.Button();

            SuspendLayout();
            // 
            // btnClose
            // 
            btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnClose.Location = new System.Drawing.Point(185, 70);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(75, 23);
            btnClose.TabIndex = 0;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            // 
            // RegisterUser
            // 
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(272, 105);
            Controls.Add(btnClose);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "RegisterUser";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
        #endregion
    }
}
