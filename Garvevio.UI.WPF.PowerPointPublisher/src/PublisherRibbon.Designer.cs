using Microsoft.Office.Core;
using Microsoft.Office.Tools.Ribbon;
using Garvevio.UI.WPF.PowerPointPublisher.Properties;

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    partial class PublisherRibbon : RibbonBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public PublisherRibbon() : base(Globals.Factory.GetRibbonFactory())
        {
            this.InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {

            this.dbTab = this.Factory.CreateRibbonTab();
            this.grpDocument = this.Factory.CreateRibbonGroup();
            this.btnNew = this.Factory.CreateRibbonGallery();
            this.group1 = this.Factory.CreateRibbonGroup();
            this.btnFormat = this.Factory.CreateRibbonButton();
            this.grpPublisher = this.Factory.CreateRibbonGroup();

            this.btnPublish = this.Factory.CreateRibbonButton();
            this.grpLogout = this.Factory.CreateRibbonGroup();
            this.btnLogout = this.Factory.CreateRibbonButton();
            this.grpMessage = this.Factory.CreateRibbonGroup();
            this.lblHeaderMessage = this.Factory.CreateRibbonLabel();
            this.dbTab.SuspendLayout();
            this.grpDocument.SuspendLayout();
            this.group1.SuspendLayout();
            this.grpPublisher.SuspendLayout();
            this.grpLogout.SuspendLayout();
            this.grpMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // dbTab
            // 
            this.dbTab.Groups.Add(this.grpDocument);
            this.dbTab.Groups.Add(this.group1);
            this.dbTab.Groups.Add(this.grpPublisher);

            this.dbTab.Groups.Add(this.grpLogout);
            this.dbTab.Groups.Add(this.grpMessage);
            this.dbTab.Label = "GarvevioOMNI";
            this.dbTab.Name = "dbTab";
            // 
            // grpDocument
            // 
            this.grpDocument.Items.Add(this.btnNew);
            this.grpDocument.Label = "Presentation";
            this.grpDocument.Name = "grpDocument";
            // 
            // btnNew
            // 

            this.btnNew.ColumnCount = 2;
            this.btnNew.ControlSize = RibbonControlSize.RibbonControlSizeLarge;
            this.btnNew.Description = "Blank Document";
            this.btnNew.ItemImageSize = new System.Drawing.Size(70, 70);

            var item2 = this.Factory.CreateRibbonDropDownItem();
            item2.Image = Resources.Horizontal16x9;
            item2.Label = "Widescreen (16:9)";
            item2.ScreenTip = "Create New Blank Document (16:9)";
            item2.Tag = "";

            var item3 = this.Factory.CreateRibbonDropDownItem();
            item3.Image = Resources.Horizontal4x3;
            item3.Label = "Standard Screen (4:3)";
            item3.ScreenTip = "Create New Blank Document (4:3)";
            item3.Tag = "";

            var item4 = this.Factory.CreateRibbonDropDownItem();
            item4.Image = Resources.Vertical9x16;
            item4.Label = "Widescreen (9:16)";
            item4.ScreenTip = "Create New Blank Document (9:16)";
            item4.Tag = "";

            var item5 = this.Factory.CreateRibbonDropDownItem();
            item5.Image = Resources.Vertical3x4;
            item5.Label = "Standard Screen (3:4)";
            item5.ScreenTip = "Create New Blank Document (3:4)";
            item5.Tag = "";

            this.btnNew.Items.Add(item2);
            this.btnNew.Items.Add(item3);
            this.btnNew.Items.Add(item4);
            this.btnNew.Items.Add(item5);

            this.btnNew.Label = "New";
            this.btnNew.Name = "btnNew";
            this.btnNew.OfficeImageId = "SlideNewGallery";
            this.btnNew.RowCount = 2;
            this.btnNew.ScreenTip = "Create New Presentation";
            this.btnNew.ShowImage = true;
            this.btnNew.Tag = "";
            this.btnNew.Click += new RibbonControlEventHandler(this.btnNew_Click);

            // 
            // group1
            // 
            this.group1.Items.Add(this.btnFormat);
            this.group1.Label = "Format";
            this.group1.Name = "group1";

            // 
            // btnFormat
            // 
            this.btnFormat.ControlSize = RibbonControlSize.RibbonControlSizeLarge;
            this.btnFormat.Label = "Format";
            this.btnFormat.Name = "btnFormat";
            this.btnFormat.OfficeImageId = "SlideMasterMasterLayout";
            this.btnFormat.ScreenTip = "Format Current Presentation";
            this.btnFormat.ShowImage = true;
            this.btnFormat.Click += new RibbonControlEventHandler(this.btnFormat_Click);
            // 
            // grpPublisher
            // 
            this.grpPublisher.Items.Add(this.btnPublish);
            this.grpPublisher.Label = "Publisher";

            this.grpPublisher.Name = "grpPublisher";
            // 
            // btnPublish
            // 
            this.btnPublish.ControlSize = RibbonControlSize.RibbonControlSizeLarge;
            this.btnPublish.Label = "Publish";
            this.btnPublish.Name = "btnPublish";
            this.btnPublish.OfficeImageId = "PublishMajorVersion";
            this.btnPublish.ScreenTip = "Publish To Garvevio";
            this.btnPublish.ShowImage = true;
            this.btnPublish.Click += new RibbonControlEventHandler(btnPublish2_Click);

            // 
            // grpLogout
            // 
            this.grpLogout.Items.Add(this.btnLogout);
            this.grpLogout.Name = "grpLogout";
            this.grpLogout.Visible = false;
            // 
            // btnLogout
            // 
            this.btnLogout.ControlSize = RibbonControlSize.RibbonControlSizeLarge;
            this.btnLogout.Image = Resources.logout;
            this.btnLogout.Label = "Logout";
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.ScreenTip = "Logout";
            this.btnLogout.ShowImage = true;
            this.btnLogout.Click += new RibbonControlEventHandler(this.btnLogout_Click);
            // 
            // grpMessage
            // 
            this.grpMessage.Items.Add(this.lblHeaderMessage);
            this.grpMessage.Label = "Message";
            this.grpMessage.Name = "grpMessage";
            this.grpMessage.Visible = false;
            this.lblHeaderMessage.Label = "Messages";
            this.lblHeaderMessage.Name = "lblHeaderMessage";

            this.Name = "PublisherRibbon";
            this.RibbonType = "Microsoft.PowerPoint.Presentation";
            this.Tabs.Add(this.dbTab);

            this.dbTab.ResumeLayout(false);
            this.dbTab.PerformLayout();
            this.grpDocument.ResumeLayout(false);
            this.grpDocument.PerformLayout();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.grpPublisher.ResumeLayout(false);
            this.grpPublisher.PerformLayout();
            this.grpLogout.ResumeLayout(false);
            this.grpLogout.PerformLayout();
            this.grpMessage.ResumeLayout(false);
            this.grpMessage.PerformLayout();
            this.ResumeLayout(false);

        }

        private void AddRibbonItems()
        {
            // Ribbon RibbonDropDownItems are created with a factory.
            for (int i = 0; i < 6; ++i)
            {
                var ribbonDropDownItem1 = this.Factory.CreateRibbonDropDownItem();
                ribbonDropDownItem1.Label = $"r_{ i}";
                this.btnNew.Items.Add(ribbonDropDownItem1);
            }

        }

        #endregion

        internal RibbonTab dbTab;
        internal RibbonGroup group1;
        internal RibbonGroup grpDocument;
        internal RibbonGallery btnNew;
        internal RibbonGroup grpPublisher;
        internal RibbonButton btnPublish;
        internal RibbonGroup grpLogout;
        internal RibbonButton btnLogout;
        internal RibbonGroup grpMessage;
        internal RibbonLabel lblHeaderMessage;
        internal RibbonButton btnFormat;
    }
}
