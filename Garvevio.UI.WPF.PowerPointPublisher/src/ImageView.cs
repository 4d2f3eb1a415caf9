using System.Drawing;
using System.Windows.Forms;

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    /// <summary>
    /// Borderless popup that shows one image from a URL at a screen point, without taking the
    /// focus. One popup serves all callers.
    /// </summary>
    public class ImageView : Form
    {
        static ImageView _imageView;

        public ImageView()
        {
            InitializeComponent();
        }

        public static void ShowImage(string uri, Point location)
        {
            if (_imageView == null)
                _imageView = new ImageView();
            _imageView.Location = location;
            _imageView.picImage.LoadAsync(uri);
            _imageView.Show();
        }

        public static void HideImage()
        {
            if (_imageView != null)
                _imageView.Hide();
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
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
        private System.Windows.Forms.PictureBox picImage;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            picImage = new System.Windows.Forms.PictureBox();

            ((System.ComponentModel.ISupportInitialize)(picImage)).BeginInit();
            SuspendLayout();
            // 
            // picImage
            // 
            picImage.Dock = System.Windows.Forms.DockStyle.Fill;
            picImage.Location = new System.Drawing.Point(0, 0);
            picImage.Name = "picImage";
            picImage.Size = new System.Drawing.Size(200, 150);
            picImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            picImage.TabIndex = 0;
            picImage.TabStop = false;
            // 
            // ImageView
            // 
            ClientSize = new System.Drawing.Size(200, 150);
            Controls.Add(picImage);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "ImageView";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(picImage)).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
