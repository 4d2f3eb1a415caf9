using System.Windows.Forms;

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    /// <summary>
    /// Asks what to publish: Yes means all slides, No the current slide, Cancel nothing.
    /// </summary>
    public class AlertMessage : Form
    {
        public AlertMessage()
        {
            InitializeComponent();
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
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnAllSlides;
        private System.Windows.Forms.Button btnCurrentSlide;
        private System.Windows.Forms.Button btnCancel;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            lblMessage = new System.Windows.Forms.Label();
            btnAllSlides = new System.Windows.Forms.Button();
            btnCurrentSlide = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();

            SuspendLayout();
            // 
            // lblMessage
            // 
            lblMessage.AutoSize = true;
            lblMessage.Location = new System.Drawing.Point(12, 15);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new System.Drawing.Size(230, 13);
            lblMessage.TabIndex = 0;
            lblMessage.Text = "Publish all slides or only the current slide?";
            // 
            // btnAllSlides
            // 
            btnAllSlides.DialogResult = System.Windows.Forms.DialogResult.Yes;
            btnAllSlides.Location = new System.Drawing.Point(12, 45);
            btnAllSlides.Name = "btnAllSlides";
            btnAllSlides.Size = new System.Drawing.Size(80, 23);
            btnAllSlides.TabIndex = 1;
            btnAllSlides.Text = "All slides";
            btnAllSlides.UseVisualStyleBackColor = true;
            // 
            // btnCurrentSlide
            // 
            btnCurrentSlide.DialogResult = System.Windows.Forms.DialogResult.No;
            btnCurrentSlide.Location = new System.Drawing.Point(98, 45);
            btnCurrentSlide.Name = "btnCurrentSlide";
            btnCurrentSlide.Size = new System.Drawing.Size(80, 23);
            btnCurrentSlide.TabIndex = 2;
            btnCurrentSlide.Text = "Current slide";
            btnCurrentSlide.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(184, 45);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(80, 23);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // AlertMessage
            // 
            AcceptButton = btnAllSlides;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(276, 80);
            Controls.Add(lblMessage);
            Controls.Add(btnAllSlides);
            Controls.Add(btnCurrentSlide);
            Controls.Add(btnCancel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AlertMessage";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "GarvevioOMNI";
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
