#if DUPLICATE // only SaveMediafile and UploadFiles (PublishControl.7.cs), left out of the build, use it
using System.Windows.Forms;

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    /// <summary>
    /// Lists the files of ViewModel while they are uploaded.
    /// </summary>
    public class ProgressWindow : Form
    {
        public static ProgressListViewModel ViewModel = new ProgressListViewModel();

        public ProgressWindow()
        {
            InitializeComponent();
            lstItems.DataSource = ViewModel.Items;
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
        private System.Windows.Forms.ListBox lstItems;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            lstItems = new System.Windows.Forms.ListBox();

            SuspendLayout();
            // 
            // lstItems
            // 
            lstItems.Dock = System.Windows.Forms.DockStyle.Fill;
            lstItems.Location = new System.Drawing.Point(0, 0);
            lstItems.Name = "lstItems";
            lstItems.Size = new System.Drawing.Size(320, 160);
            lstItems.TabIndex = 0;
            // 
            // ProgressWindow
            // 
            ClientSize = new System.Drawing.Size(320, 160);
            Controls.Add(lstItems);
            Name = "ProgressWindow";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Uploading files";
            ResumeLayout(false);
        }
        #endregion
    }
}
#endif
