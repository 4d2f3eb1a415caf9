using System;
using System.Windows.Forms;

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    /// <summary>
    /// Edits the layout, orientation and saving option of Globals.ThisAddIn.ThisOptions; they
    /// are written only on OK.
    /// </summary>
    public class Formatting : Form
    {
        public Formatting()
        {
            InitializeComponent();
            AddEventHandler();
        }

        private void AddEventHandler()
        {
            btnOk.Click += new EventHandler(btnOk_Click);
            Load += Formatting_Load;
        }

        private void Formatting_Load(object sender, EventArgs e)
        {
            cmbLayout.DataSource = Enum.GetValues(typeof(DBPPTLayouts));
            cmbOrientation.DataSource = Enum.GetValues(typeof(DBPPTOrientation));
            cmbSavingOption.DataSource = Enum.GetValues(typeof(DBPPTSavingOption));
            cmbLayout.SelectedItem = Globals.ThisAddIn.ThisOptions.Layout;
            cmbOrientation.SelectedItem = Globals.ThisAddIn.ThisOptions.Orientation;
            cmbSavingOption.SelectedItem = Globals.ThisAddIn.ThisOptions.SavingOption;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Globals.ThisAddIn.ThisOptions.Layout = (DBPPTLayouts)cmbLayout.SelectedItem;
            Globals.ThisAddIn.ThisOptions.Orientation = (DBPPTOrientation)cmbOrientation.SelectedItem;
            Globals.ThisAddIn.ThisOptions.SavingOption = (DBPPTSavingOption)cmbSavingOption.SelectedItem;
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
        private System.Windows.Forms.ComboBox cmbLayout;
        private System.Windows.Forms.ComboBox cmbOrientation;
        private System.Windows.Forms.ComboBox cmbSavingOption;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            cmbLayout = new System.Windows.Forms.ComboBox();
            cmbOrientation = new System.Windows.Forms.ComboBox();
            cmbSavingOption = new System.Windows.Forms.ComboBox();
            btnOk = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();

            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 15);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(39, 13);
            label1.TabIndex = 0;
            label1.Text = "Layout";
            // 
            // cmbLayout
            // 
            cmbLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbLayout.Location = new System.Drawing.Point(100, 12);
            cmbLayout.Name = "cmbLayout";
            cmbLayout.Size = new System.Drawing.Size(160, 21);
            cmbLayout.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 42);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(58, 13);
            label2.TabIndex = 2;
            label2.Text = "Orientation";
            // 
            // cmbOrientation
            // 
            cmbOrientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbOrientation.Location = new System.Drawing.Point(100, 39);
            cmbOrientation.Name = "cmbOrientation";
            cmbOrientation.Size = new System.Drawing.Size(160, 21);
            cmbOrientation.TabIndex = 3;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(12, 69);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(70, 13);
            label3.TabIndex = 4;
            label3.Text = "Saving option";
            // 
            // cmbSavingOption
            // 
            cmbSavingOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSavingOption.Location = new System.Drawing.Point(100, 66);
            cmbSavingOption.Name = "cmbSavingOption";
            cmbSavingOption.Size = new System.Drawing.Size(160, 21);
            cmbSavingOption.TabIndex = 5;
            // 
            // btnOk
            // 
            btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOk.Location = new System.Drawing.Point(104, 100);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(75, 23);
            btnOk.TabIndex = 6;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(185, 100);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 7;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // Formatting
            // 
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(272, 135);
            Controls.Add(label1);
            Controls.Add(cmbLayout);
            Controls.Add(label2);
            Controls.Add(cmbOrientation);
            Controls.Add(label3);
            Controls.Add(cmbSavingOption);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Formatting";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Format";
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
