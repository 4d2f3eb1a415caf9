namespace Garvevio.UI.WPF.PowerPointPublisher
{
    partial class PublishControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

#if DUPLICATE // the same member stands in PublishControl.BoundGrid.Designer.cs; that copy is built
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PublishControl));
            this.gbPublishTo = new System.Windows.Forms.GroupBox();
            this.picLoader = new System.Windows.Forms.PictureBox();
            this.cmbCustomer = new System.Windows.Forms.ComboBox();
            this.cmbPlayBlock = new System.Windows.Forms.ComboBox();
            this.cmbChannel = new System.Windows.Forms.ComboBox();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.lblPlayBlock = new System.Windows.Forms.Label();
            this.lblChannel = new System.Windows.Forms.Label();
            this.dgPlayblock = new System.Windows.Forms.DataGridView();
            this.sno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MediaID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mediafile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remove = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cmsPlayblock = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDownloadFile = new System.Windows.Forms.ToolStripMenuItem();
            this.btnUpdatePlayblock = new System.Windows.Forms.Button();
            this.chkExpired = new System.Windows.Forms.CheckBox();
            this.chkFuture = new System.Windows.Forms.CheckBox();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gbPublish = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.gbSchedule = new System.Windows.Forms.GroupBox();
            this.pnlMediaSchedule = new System.Windows.Forms.Panel();
            this.pnlDailyTimes = new System.Windows.Forms.Panel();
            this.dtTimeToSun = new System.Windows.Forms.DateTimePicker();
            this.dtTimeFromSun = new System.Windows.Forms.DateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.dtTimeToSat = new System.Windows.Forms.DateTimePicker();
            this.dtTimeFromSat = new System.Windows.Forms.DateTimePicker();
            this.label16 = new System.Windows.Forms.Label();
            this.dtTimeToFri = new System.Windows.Forms.DateTimePicker();
            this.dtTimeFromFri = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.dtTimeToThu = new System.Windows.Forms.DateTimePicker();
            this.dtTimeFromThu = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.dtTimeToWed = new System.Windows.Forms.DateTimePicker();
            this.dtTimeFromWed = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.dtTimeToTue = new System.Windows.Forms.DateTimePicker();
            this.dtTimeFromTue = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dtTimeToMon = new System.Windows.Forms.DateTimePicker();
            this.dtTimeFromMon = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.chkSat = new System.Windows.Forms.CheckBox();
            this.chkSun = new System.Windows.Forms.CheckBox();
            this.chkFri = new System.Windows.Forms.CheckBox();
            this.chkThu = new System.Windows.Forms.CheckBox();
            this.chkWed = new System.Windows.Forms.CheckBox();
            this.chkTue = new System.Windows.Forms.CheckBox();
            this.chkMon = new System.Windows.Forms.CheckBox();
            this.chk24x7 = new System.Windows.Forms.CheckBox();
            this.chkUsePBSchedule = new System.Windows.Forms.CheckBox();
            this.dtTimePickerExpire = new System.Windows.Forms.DateTimePicker();
            this.dtTimePickerRelease = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.gbFormat = new System.Windows.Forms.GroupBox();
            this.btnPublish = new System.Windows.Forms.Button();
            this.chkSaveToCloud = new System.Windows.Forms.CheckBox();
            this.rdoButtonVideo = new System.Windows.Forms.RadioButton();
            this.txtDuration = new System.Windows.Forms.TextBox();
            this.lblDuration = new System.Windows.Forms.Label();
            this.rdoButtonPicture = new System.Windows.Forms.RadioButton();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.gbPublishTo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPlayblock)).BeginInit();
            this.cmsPlayblock.SuspendLayout();
            this.gbSchedule.SuspendLayout();
            this.gbFormat.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbPublishTo
            // 
            this.gbPublishTo.Controls.Add(this.picLoader);
            this.gbPublishTo.Controls.Add(this.cmbCustomer);
            this.gbPublishTo.Controls.Add(this.cmbPlayBlock);
            this.gbPublishTo.Controls.Add(this.cmbChannel);
            this.gbPublishTo.Controls.Add(this.lblCustomer);
            this.gbPublishTo.Controls.Add(this.lblPlayBlock);
            this.gbPublishTo.Controls.Add(this.lblChannel);
            this.gbPublishTo.Controls.Add(this.dgPlayblock);
            this.gbPublishTo.Controls.Add(this.btnUpdatePlayblock);
            this.gbPublishTo.Controls.Add(this.chkExpired);
            this.gbPublishTo.Controls.Add(this.chkFuture);
            this.gbPublishTo.Location = new System.Drawing.Point(3, -2);
            this.gbPublishTo.Name = "gbPublishTo";
            this.gbPublishTo.Size = new System.Drawing.Size(276, 360);
            this.gbPublishTo.TabIndex = 0;
            this.gbPublishTo.TabStop = false;
            this.gbPublishTo.Text = "Publish To";
            // 
            // picLoader
            // 
            this.picLoader.Image = global::PowerPointPublisher.Properties.Resources.preloader;
            this.picLoader.Location = new System.Drawing.Point(122, 42);
            this.picLoader.Name = "picLoader";
            this.picLoader.Size = new System.Drawing.Size(16, 16);
            this.picLoader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLoader.TabIndex = 18;
            this.picLoader.TabStop = false;
            this.picLoader.Visible = false;
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.FormattingEnabled = true;
            this.cmbCustomer.Location = new System.Drawing.Point(113, 17);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(157, 21);
            this.cmbCustomer.TabIndex = 17;
            this.cmbCustomer.SelectionChangeCommitted += new System.EventHandler(this.CmbCustomer_SelectionChangeCommitted);
            // 
            // cmbPlayBlock
            // 
            this.cmbPlayBlock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlayBlock.FormattingEnabled = true;
            this.cmbPlayBlock.Location = new System.Drawing.Point(113, 67);
            this.cmbPlayBlock.Name = "cmbPlayBlock";
            this.cmbPlayBlock.Size = new System.Drawing.Size(157, 21);
            this.cmbPlayBlock.TabIndex = 16;
            this.cmbPlayBlock.SelectedIndexChanged += new System.EventHandler(this.CmbPlayBlock_SelectedIndexChanged);
            // 
            // cmbChannel
            // 
            this.cmbChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChannel.FormattingEnabled = true;
            this.cmbChannel.Location = new System.Drawing.Point(113, 42);
            this.cmbChannel.Name = "cmbChannel";
            this.cmbChannel.Size = new System.Drawing.Size(157, 21);
            this.cmbChannel.TabIndex = 15;
            this.cmbChannel.SelectedIndexChanged += new System.EventHandler(this.CmbChannel_SelectedIndexChanged);
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Location = new System.Drawing.Point(40, 21);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(60, 13);
            this.lblCustomer.TabIndex = 5;
            this.lblCustomer.Text = "Customer :";
            // 
            // lblPlayBlock
            // 
            this.lblPlayBlock.AutoSize = true;
            this.lblPlayBlock.Location = new System.Drawing.Point(19, 70);
            this.lblPlayBlock.Name = "lblPlayBlock";
            this.lblPlayBlock.Size = new System.Drawing.Size(81, 13);
            this.lblPlayBlock.TabIndex = 3;
            this.lblPlayBlock.Text = "Select playblock:";
            // 
            // lblChannel
            // 
            this.lblChannel.AutoSize = true;
            this.lblChannel.Location = new System.Drawing.Point(58, 45);
            this.lblChannel.Name = "lblChannel";
            this.lblChannel.Size = new System.Drawing.Size(49, 13);
            this.lblChannel.TabIndex = 2;
            this.lblChannel.Text = "Channel:";
            // 
            // dgPlayblock
            // 
            this.dgPlayblock.AllowUserToAddRows = false;
            this.dgPlayblock.AllowUserToDeleteRows = false;
            this.dgPlayblock.AllowUserToResizeColumns = false;
            this.dgPlayblock.AllowUserToResizeRows = false;
            this.dgPlayblock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPlayblock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sno,
            this.MediaID,
            this.Mediafile,
            this.FileName,
            this.Status,
            this.Remove});
            this.dgPlayblock.ContextMenuStrip = this.cmsPlayblock;
            this.dgPlayblock.Location = new System.Drawing.Point(6, 95);
            this.dgPlayblock.MultiSelect = false;
            this.dgPlayblock.Name = "dgPlayblock";
            this.dgPlayblock.RowHeadersVisible = false;
            this.dgPlayblock.Size = new System.Drawing.Size(264, 240);
            this.dgPlayblock.TabIndex = 6;
            this.dgPlayblock.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgPlayblock_CellFormatting);
            this.dgPlayblock.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgPlayblock_CellMouseEnter);
            this.dgPlayblock.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgPlayblock_CellMouseLeave);
            this.dgPlayblock.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dgPlayblock_CellToolTipTextNeeded);
            this.dgPlayblock.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgPlayblock_CellValueNeeded);
            this.dgPlayblock.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgPlayblock_MouseDoubleClick);
            this.dgPlayblock.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgPlayblock_MouseDown);
            this.dgPlayblock.MouseLeave += new System.EventHandler(this.DgPlayblock_MouseLeave);
            // 
            // sno
            // 
            this.sno.HeaderText = "S.No";
            this.sno.Name = "sno";
            this.sno.ReadOnly = true;
            this.sno.Width = 50;
            // 
            // MediaID
            // 
            this.MediaID.HeaderText = "MediaID";
            this.MediaID.Name = "MediaID";
            this.MediaID.ReadOnly = true;
            this.MediaID.Visible = false;
            // 
            // Mediafile
            // 
            this.Mediafile.HeaderText = "Mediafile";
            this.Mediafile.Name = "Mediafile";
            this.Mediafile.ReadOnly = true;
            this.Mediafile.Visible = false;
            // 
            // FileName
            // 
            this.FileName.HeaderText = "FileName";
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            // 
            // Status
            // 
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Visible = false;
            // 
            // Remove
            // 
            this.Remove.HeaderText = "Remove";
            this.Remove.Name = "Remove";
            // 
            // cmsPlayblock
            // 
            this.cmsPlayblock.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemEdit,
            this.mnuItemDownload,
            this.mnuItemDownloadFile});
            this.cmsPlayblock.Name = "cmsPlayblock";
            this.cmsPlayblock.Size = new System.Drawing.Size(156, 70);
            // 
            // mnuItemEdit
            // 
            this.mnuItemEdit.Name = "mnuItemEdit";
            this.mnuItemEdit.Size = new System.Drawing.Size(155, 22);
            this.mnuItemEdit.Text = "Edit File";
            this.mnuItemEdit.Click += new System.EventHandler(this.onEditItem);
            // 
            // mnuItemDownload
            // 
            this.mnuItemDownload.Name = "mnuItemDownload";
            this.mnuItemDownload.Size = new System.Drawing.Size(155, 22);
            this.mnuItemDownload.Text = "Download Preview";
            this.mnuItemDownload.Click += new System.EventHandler(this.OnDownload);
            // 
            // mnuItemDownloadFile
            // 
            this.mnuItemDownloadFile.Name = "mnuItemDownloadFile";
            this.mnuItemDownloadFile.Size = new System.Drawing.Size(155, 22);
            this.mnuItemDownloadFile.Text = "Download File";
            this.mnuItemDownloadFile.Click += new System.EventHandler(this.OnDownloadFile);
            // 
            // btnUpdatePlayblock
            // 
            this.btnUpdatePlayblock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUpdatePlayblock.Location = new System.Drawing.Point(6, 341);
            this.btnUpdatePlayblock.Name = "btnUpdatePlayblock";
            this.btnUpdatePlayblock.Size = new System.Drawing.Size(264, 16);
            this.btnUpdatePlayblock.TabIndex = 7;
            this.btnUpdatePlayblock.Text = "Refresh";
            this.btnUpdatePlayblock.UseVisualStyleBackColor = true;
            this.btnUpdatePlayblock.Visible = false;
            this.btnUpdatePlayblock.Click += new System.EventHandler(this.btnUpdatePlayblock_Click);
            // 
            // chkExpired
            // 
            this.chkExpired.AutoSize = true;
            this.chkExpired.Location = new System.Drawing.Point(113, 94);
            this.chkExpired.Name = "chkExpired";
            this.chkExpired.Size = new System.Drawing.Size(89, 17);
            this.chkExpired.TabIndex = 19;
            this.chkExpired.Text = "Show Expired";
            this.chkExpired.UseVisualStyleBackColor = true;
            this.chkExpired.CheckedChanged += new System.EventHandler(this.RefreshPlayblockFiles);
            // 
            // chkFuture
            // 
            this.chkFuture.AutoSize = true;
            this.chkFuture.Location = new System.Drawing.Point(211, 94);
            this.chkFuture.Name = "chkFuture";
            this.chkFuture.Size = new System.Drawing.Size(98, 17);
            this.chkFuture.TabIndex = 20;
            this.chkFuture.Text = "Show Unreleased";
            this.chkFuture.UseVisualStyleBackColor = true;
            this.chkFuture.CheckedChanged += new System.EventHandler(this.RefreshPlayblockFiles);
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(142, 363);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(132, 20);
            this.txtTitle.TabIndex = 2;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(107, 365);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(30, 13);
            this.lblTitle.TabIndex = 4;
            this.lblTitle.Text = "Title:";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(92, 289);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(185, 185);
            this.panel1.TabIndex = 1;
            // 
            // gbPublish
            // 
            this.gbPublish.Controls.Add(this.label10);
            this.gbPublish.Location = new System.Drawing.Point(462, 399);
            this.gbPublish.Name = "gbPublish";
            this.gbPublish.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gbPublish.Size = new System.Drawing.Size(264, 80);
            this.gbPublish.TabIndex = 5;
            this.gbPublish.TabStop = false;
            this.gbPublish.Text = "Publish";
            this.gbPublish.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(44, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(171, 13);
            this.label10.TabIndex = 5;
            this.label10.Text = "Presentation not connected to cloud";
            // 
            // gbSchedule
            // 
            this.gbSchedule.Controls.Add(this.pnlMediaSchedule);
            this.gbSchedule.Controls.Add(this.chkUsePBSchedule);
            this.gbSchedule.Controls.Add(this.dtTimePickerExpire);
            this.gbSchedule.Controls.Add(this.dtTimePickerRelease);
            this.gbSchedule.Controls.Add(this.label3);
            this.gbSchedule.Controls.Add(this.label7);
            this.gbSchedule.Location = new System.Drawing.Point(462, 4);
            this.gbSchedule.Name = "gbSchedule";
            this.gbSchedule.Size = new System.Drawing.Size(336, 389);
            this.gbSchedule.TabIndex = 3;
            this.gbSchedule.TabStop = false;
            this.gbSchedule.Text = "Schedule";
            // 
            // pnlMediaSchedule
            // 
            this.pnlMediaSchedule.BackColor = System.Drawing.Color.Transparent;
            this.pnlMediaSchedule.Controls.Add(this.pnlDailyTimes);
            this.pnlMediaSchedule.Controls.Add(this.chk24x7);
            this.pnlMediaSchedule.Location = new System.Drawing.Point(23, 90);
            this.pnlMediaSchedule.Name = "pnlMediaSchedule";
            this.pnlMediaSchedule.Size = new System.Drawing.Size(294, 287);
            this.pnlMediaSchedule.TabIndex = 8;
            // 
            // pnlDailyTimes
            // 
            this.pnlDailyTimes.Controls.Add(this.dtTimeToSun);
            this.pnlDailyTimes.Controls.Add(this.dtTimeFromSun);
            this.pnlDailyTimes.Controls.Add(this.label18);
            this.pnlDailyTimes.Controls.Add(this.dtTimeToSat);
            this.pnlDailyTimes.Controls.Add(this.dtTimeFromSat);
            this.pnlDailyTimes.Controls.Add(this.label16);
            this.pnlDailyTimes.Controls.Add(this.dtTimeToFri);
            this.pnlDailyTimes.Controls.Add(this.dtTimeFromFri);
            this.pnlDailyTimes.Controls.Add(this.label14);
            this.pnlDailyTimes.Controls.Add(this.dtTimeToThu);
            this.pnlDailyTimes.Controls.Add(this.dtTimeFromThu);
            this.pnlDailyTimes.Controls.Add(this.label12);
            this.pnlDailyTimes.Controls.Add(this.dtTimeToWed);
            this.pnlDailyTimes.Controls.Add(this.dtTimeFromWed);
            this.pnlDailyTimes.Controls.Add(this.label4);
            this.pnlDailyTimes.Controls.Add(this.dtTimeToTue);
            this.pnlDailyTimes.Controls.Add(this.dtTimeFromTue);
            this.pnlDailyTimes.Controls.Add(this.label1);
            this.pnlDailyTimes.Controls.Add(this.dtTimeToMon);
            this.pnlDailyTimes.Controls.Add(this.dtTimeFromMon);
            this.pnlDailyTimes.Controls.Add(this.label9);
            this.pnlDailyTimes.Controls.Add(this.chkSat);
            this.pnlDailyTimes.Controls.Add(this.chkSun);
            this.pnlDailyTimes.Controls.Add(this.chkFri);
            this.pnlDailyTimes.Controls.Add(this.chkThu);
            this.pnlDailyTimes.Controls.Add(this.chkWed);
            this.pnlDailyTimes.Controls.Add(this.chkTue);
            this.pnlDailyTimes.Controls.Add(this.chkMon);
            this.pnlDailyTimes.Location = new System.Drawing.Point(20, 26);
            this.pnlDailyTimes.Name = "pnlDailyTimes";
            this.pnlDailyTimes.Size = new System.Drawing.Size(260, 247);
            this.pnlDailyTimes.TabIndex = 7;
            // 
            // dtTimeToSun
            // 
            this.dtTimeToSun.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtTimeToSun.Location = new System.Drawing.Point(122, 214);
            this.dtTimeToSun.Name = "dtTimeToSun";
            this.dtTimeToSun.ShowUpDown = true;
            this.dtTimeToSun.Size = new System.Drawing.Size(106, 20);
            this.dtTimeToSun.TabIndex = 36;
            this.dtTimeToSun.Value = new System.DateTime(2009, 1, 22, 23, 59, 0, 0);
            // 
            // dtTimeFromSun
            // 
            this.dtTimeFromSun.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtTimeFromSun.Location = new System.Drawing.Point(17, 214);
            this.dtTimeFromSun.Name = "dtTimeFromSun";
            this.dtTimeFromSun.ShowUpDown = true;
            this.dtTimeFromSun.Size = new System.Drawing.Size(99, 20);
            this.dtTimeFromSun.TabIndex = 35;
            this.dtTimeFromSun.Value = new System.DateTime(2009, 1, 22, 0, 0, 0, 0);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(121, 198);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(45, 13);
            this.label18.TabIndex = 37;
            this.label18.Text = "(To Time)";
            // 
            // dtTimeToSat
            // 
            this.dtTimeToSat.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtTimeToSat.Location = new System.Drawing.Point(122, 188);
            this.dtTimeToSat.Name = "dtTimeToSat";
            this.dtTimeToSat.ShowUpDown = true;
            this.dtTimeToSat.Size = new System.Drawing.Size(106, 20);
            this.dtTimeToSat.TabIndex = 33;
            this.dtTimeToSat.Value = new System.DateTime(2009, 1, 23, 23, 59, 0, 0);
            // 
            // dtTimeFromSat
            // 
            this.dtTimeFromSat.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtTimeFromSat.Location = new System.Drawing.Point(17, 188);
            this.dtTimeFromSat.Name = "dtTimeFromSat";
            this.dtTimeFromSat.ShowUpDown = true;
            this.dtTimeFromSat.Size = new System.Drawing.Size(99, 20);
            this.dtTimeFromSat.TabIndex = 32;
            this.dtTimeFromSat.Value = new System.DateTime(2009, 1, 23, 0, 0, 0, 0);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(121, 172);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(45, 13);
            this.label16.TabIndex = 34;
            this.label16.Text = "(To Time)";
            // 
            // dtTimeToFri
            // 
            this.dtTimeToFri.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtTimeToFri.Location = new System.Drawing.Point(122, 162);
            this.dtTimeToFri.Name = "dtTimeToFri";
            this.dtTimeToFri.ShowUpDown = true;
            this.dtTimeToFri.Size = new System.Drawing.Size(106, 20);
            this.dtTimeToFri.TabIndex = 30;
            this.dtTimeToFri.Value = new System.DateTime(2009, 1, 23, 23, 59, 0, 0);
            // 
            // dtTimeFromFri
            // 
            this.dtTimeFromFri.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtTimeFromFri.Location = new System.Drawing.Point(17, 162);
            this.dtTimeFromFri.Name = "dtTimeFromFri";
            this.dtTimeFromFri.ShowUpDown = true;
            this.dtTimeFromFri.Size = new System.Drawing.Size(99, 20);
            this.dtTimeFromFri.TabIndex = 29;
            this.dtTimeFromFri.Value = new System.DateTime(2009, 1, 23, 0, 0, 0, 0);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(121, 146);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(45, 13);
            this.label14.TabIndex = 31;
            this.label14.Text = "(To Time)";
            // 
            // dtTimeToThu
            // 
            this.dtTimeToThu.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtTimeToThu.Location = new System.Drawing.Point(122, 136);
            this.dtTimeToThu.Name = "dtTimeToThu";
            this.dtTimeToThu.ShowUpDown = true;
            this.dtTimeToThu.Size = new System.Drawing.Size(106, 20);
            this.dtTimeToThu.TabIndex = 27;
            this.dtTimeToThu.Value = new System.DateTime(2009, 1, 22, 23, 59, 0, 0);
            // 
            // dtTimeFromThu
            // 
            this.dtTimeFromThu.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtTimeFromThu.Location = new System.Drawing.Point(17, 136);
            this.dtTimeFromThu.Name = "dtTimeFromThu";
            this.dtTimeFromThu.ShowUpDown = true;
            this.dtTimeFromThu.Size = new System.Drawing.Size(99, 20);
            this.dtTimeFromThu.TabIndex = 26;
            this.dtTimeFromThu.Value = new System.DateTime(2009, 1, 22, 0, 0, 0, 0);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(121, 120);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 13);
            this.label12.TabIndex = 28;
            this.label12.Text = "(To Time)";
            // 
            // dtTimeToWed
            // 
            this.dtTimeToWed.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtTimeToWed.Location = new System.Drawing.Point(122, 110);
            this.dtTimeToWed.Name = "dtTimeToWed";
            this.dtTimeToWed.ShowUpDown = true;
            this.dtTimeToWed.Size = new System.Drawing.Size(106, 20);
            this.dtTimeToWed.TabIndex = 24;
            this.dtTimeToWed.Value = new System.DateTime(2009, 1, 21, 23, 59, 0, 0);
            // 
            // dtTimeFromWed
            // 
            this.dtTimeFromWed.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtTimeFromWed.Location = new System.Drawing.Point(17, 110);
            this.dtTimeFromWed.Name = "dtTimeFromWed";
            this.dtTimeFromWed.ShowUpDown = true;
            this.dtTimeFromWed.Size = new System.Drawing.Size(99, 20);
            this.dtTimeFromWed.TabIndex = 23;
            this.dtTimeFromWed.Value = new System.DateTime(2009, 1, 21, 0, 0, 0, 0);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(121, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 25;
            this.label4.Text = "(To Time)";
            // 
            // dtTimeToTue
            // 
            this.dtTimeToTue.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtTimeToTue.Location = new System.Drawing.Point(122, 84);
            this.dtTimeToTue.Name = "dtTimeToTue";
            this.dtTimeToTue.ShowUpDown = true;
            this.dtTimeToTue.Size = new System.Drawing.Size(106, 20);
            this.dtTimeToTue.TabIndex = 21;
            this.dtTimeToTue.Value = new System.DateTime(2009, 1, 20, 23, 59, 0, 0);
            // 
            // dtTimeFromTue
            // 
            this.dtTimeFromTue.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtTimeFromTue.Location = new System.Drawing.Point(17, 84);
            this.dtTimeFromTue.Name = "dtTimeFromTue";
            this.dtTimeFromTue.ShowUpDown = true;
            this.dtTimeFromTue.Size = new System.Drawing.Size(99, 20);
            this.dtTimeFromTue.TabIndex = 20;
            this.dtTimeFromTue.Value = new System.DateTime(2009, 1, 20, 0, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(121, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "(To Time)";
            // 
            // dtTimeToMon
            // 
            this.dtTimeToMon.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtTimeToMon.Location = new System.Drawing.Point(122, 58);
            this.dtTimeToMon.Name = "dtTimeToMon";
            this.dtTimeToMon.ShowUpDown = true;
            this.dtTimeToMon.Size = new System.Drawing.Size(106, 20);
            this.dtTimeToMon.TabIndex = 18;
            this.dtTimeToMon.Value = new System.DateTime(2009, 1, 19, 23, 59, 0, 0);
            this.dtTimeToMon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DtTimeToMon_KeyDown);
            // 
            // dtTimeFromMon
            // 
            this.dtTimeFromMon.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtTimeFromMon.Location = new System.Drawing.Point(17, 58);
            this.dtTimeFromMon.Name = "dtTimeFromMon";
            this.dtTimeFromMon.ShowUpDown = true;
            this.dtTimeFromMon.Size = new System.Drawing.Size(99, 20);
            this.dtTimeFromMon.TabIndex = 17;
            this.dtTimeFromMon.Value = new System.DateTime(2009, 1, 19, 0, 0, 0, 0);
            this.dtTimeFromMon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DtTimeFromMon_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(121, 43);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = "From Time (To)";
            // 
            // chkSat
            // 
            this.chkSat.AutoSize = true;
            this.chkSat.Location = new System.Drawing.Point(0, 190);
            this.chkSat.Name = "chkSat";
            this.chkSat.Size = new System.Drawing.Size(14, 13);
            this.chkSat.TabIndex = 16;
            this.chkSat.UseVisualStyleBackColor = true;
            this.chkSat.CheckedChanged += new System.EventHandler(this.ChkWeekday_CheckedChanged);
            // 
            // chkSun
            // 
            this.chkSun.AutoSize = true;
            this.chkSun.Location = new System.Drawing.Point(0, 216);
            this.chkSun.Name = "chkSun";
            this.chkSun.Size = new System.Drawing.Size(14, 13);
            this.chkSun.TabIndex = 15;
            this.chkSun.UseVisualStyleBackColor = true;
            this.chkSun.CheckedChanged += new System.EventHandler(this.ChkWeekday_CheckedChanged);
            // 
            // chkFri
            // 
            this.chkFri.AutoSize = true;
            this.chkFri.Location = new System.Drawing.Point(0, 164);
            this.chkFri.Name = "chkFri";
            this.chkFri.Size = new System.Drawing.Size(14, 13);
            this.chkFri.TabIndex = 13;
            this.chkFri.UseVisualStyleBackColor = true;
            this.chkFri.CheckedChanged += new System.EventHandler(this.ChkWeekday_CheckedChanged);
            // 
            // chkThu
            // 
            this.chkThu.AutoSize = true;
            this.chkThu.Location = new System.Drawing.Point(0, 138);
            this.chkThu.Name = "chkThu";
            this.chkThu.Size = new System.Drawing.Size(14, 13);
            this.chkThu.TabIndex = 12;
            this.chkThu.UseVisualStyleBackColor = true;
            this.chkThu.CheckedChanged += new System.EventHandler(this.ChkWeekday_CheckedChanged);
            // 
            // chkWed
            // 
            this.chkWed.AutoSize = true;
            this.chkWed.Location = new System.Drawing.Point(0, 112);
            this.chkWed.Name = "chkWed";
            this.chkWed.Size = new System.Drawing.Size(14, 13);
            this.chkWed.TabIndex = 11;
            this.chkWed.UseVisualStyleBackColor = true;
            this.chkWed.CheckedChanged += new System.EventHandler(this.ChkWeekday_CheckedChanged);
            // 
            // chkTue
            // 
            this.chkTue.AutoSize = true;
            this.chkTue.Location = new System.Drawing.Point(0, 86);
            this.chkTue.Name = "chkTue";
            this.chkTue.Size = new System.Drawing.Size(14, 13);
            this.chkTue.TabIndex = 10;
            this.chkTue.UseVisualStyleBackColor = true;
            this.chkTue.CheckedChanged += new System.EventHandler(this.ChkWeekday_CheckedChanged);
            // 
            // chkMon
            // 
            this.chkMon.AutoSize = true;
            this.chkMon.Location = new System.Drawing.Point(0, 60);
            this.chkMon.Name = "chkMon";
            this.chkMon.Size = new System.Drawing.Size(14, 13);
            this.chkMon.TabIndex = 9;
            this.chkMon.UseVisualStyleBackColor = true;
            this.chkMon.CheckedChanged += new System.EventHandler(this.ChkWeekday_CheckedChanged);
            this.chkMon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChkMon_KeyDown);
            // 
            // chk24x7
            // 
            this.chk24x7.AutoSize = true;
            this.chk24x7.Location = new System.Drawing.Point(3, 0);
            this.chk24x7.Name = "chk24x7";
            this.chk24x7.Size = new System.Drawing.Size(165, 17);
            this.chk24x7.TabIndex = 6;
            this.chk24x7.Text = "Play all the time (day and night)";
            this.chk24x7.UseVisualStyleBackColor = true;
            this.chk24x7.Visible = false;
            this.chk24x7.CheckedChanged += new System.EventHandler(this.chk24x7_CheckedChanged);
            // 
            // chkUsePBSchedule
            // 
            this.chkUsePBSchedule.AutoSize = true;
            this.chkUsePBSchedule.Location = new System.Drawing.Point(23, 63);
            this.chkUsePBSchedule.Name = "chkUsePBSchedule";
            this.chkUsePBSchedule.Size = new System.Drawing.Size(145, 17);
            this.chkUsePBSchedule.TabIndex = 2;
            this.chkUsePBSchedule.Text = "Obey playblock schedule";
            this.chkUsePBSchedule.UseVisualStyleBackColor = true;
            this.chkUsePBSchedule.CheckedChanged += new System.EventHandler(this.CbUsePBSchedule_CheckedChanged);
            // 
            // dtTimePickerExpire
            // 
            this.dtTimePickerExpire.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dtTimePickerExpire.CalendarTitleForeColor = System.Drawing.Color.White;
            this.dtTimePickerExpire.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.dtTimePickerExpire.Checked = false;
            this.dtTimePickerExpire.CustomFormat = "dd-MMM-yyyy  hh:mm:ss tt";
            this.dtTimePickerExpire.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimePickerExpire.Location = new System.Drawing.Point(136, 32);
            this.dtTimePickerExpire.Name = "dtTimePickerExpire";
            this.dtTimePickerExpire.Size = new System.Drawing.Size(187, 20);
            this.dtTimePickerExpire.TabIndex = 3;
            // 
            // dtTimePickerRelease
            // 
            this.dtTimePickerRelease.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dtTimePickerRelease.CalendarTitleForeColor = System.Drawing.Color.White;
            this.dtTimePickerRelease.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.dtTimePickerRelease.CustomFormat = "dd-MMM-yyyy  hh:mm:ss tt";
            this.dtTimePickerRelease.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimePickerRelease.Location = new System.Drawing.Point(137, 13);
            this.dtTimePickerRelease.Name = "dtTimePickerRelease";
            this.dtTimePickerRelease.Size = new System.Drawing.Size(186, 20);
            this.dtTimePickerRelease.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(108, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Expiration Date/Time :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Activation Date/Time:";
            // 
            // gbFormat
            // 
            this.gbFormat.Controls.Add(this.btnPublish);
            this.gbFormat.Controls.Add(this.chkSaveToCloud);
            this.gbFormat.Controls.Add(this.rdoButtonVideo);
            this.gbFormat.Controls.Add(this.txtDuration);
            this.gbFormat.Controls.Add(this.lblDuration);
            this.gbFormat.Controls.Add(this.rdoButtonPicture);
            this.gbFormat.Location = new System.Drawing.Point(3, 362);
            this.gbFormat.Name = "gbFormat";
            this.gbFormat.Size = new System.Drawing.Size(276, 112);
            this.gbFormat.TabIndex = 4;
            this.gbFormat.TabStop = false;
            this.gbFormat.Text = "Media Format";
            // 
            // btnPublish
            // 
            this.btnPublish.Location = new System.Drawing.Point(142, 82);
            this.btnPublish.Name = "btnPublish";
            this.btnPublish.Size = new System.Drawing.Size(86, 26);
            this.btnPublish.TabIndex = 2;
            this.btnPublish.Text = "Publish";
            this.btnPublish.UseVisualStyleBackColor = true;
            this.btnPublish.Click += new System.EventHandler(this.BtnPublish_Click);
            // 
            // chkSaveToCloud
            // 
            this.chkSaveToCloud.AutoSize = true;
            this.chkSaveToCloud.Location = new System.Drawing.Point(17, 58);
            this.chkSaveToCloud.Name = "chkSaveToCloud";
            this.chkSaveToCloud.Size = new System.Drawing.Size(223, 17);
            this.chkSaveToCloud.TabIndex = 4;
            this.chkSaveToCloud.Text = "Save Original Presentation To Garvevio OMNI";
            this.chkSaveToCloud.UseVisualStyleBackColor = true;
            this.chkSaveToCloud.CheckedChanged += new System.EventHandler(this.ChkSaveToCloud_CheckedChanged);
            // 
            // rdoButtonVideo
            // 
            this.rdoButtonVideo.AutoSize = true;
            this.rdoButtonVideo.Location = new System.Drawing.Point(6, 37);
            this.rdoButtonVideo.Name = "rdoButtonVideo";
            this.rdoButtonVideo.Size = new System.Drawing.Size(86, 17);
            this.rdoButtonVideo.TabIndex = 0;
            this.rdoButtonVideo.TabStop = true;
            this.rdoButtonVideo.Text = "Video(wmv)";
            this.rdoButtonVideo.UseVisualStyleBackColor = true;
            this.rdoButtonVideo.CheckedChanged += new System.EventHandler(this.RdoButtonVideo_CheckedChanged);
            // 
            // txtDuration
            // 
            this.txtDuration.Location = new System.Drawing.Point(192, 18);
            this.txtDuration.Name = "txtDuration";
            this.txtDuration.Size = new System.Drawing.Size(38, 20);
            this.txtDuration.TabIndex = 1;
            this.txtDuration.Text = "15";
            // 
            // lblDuration
            // 
            this.lblDuration.AutoSize = true;
            this.lblDuration.Location = new System.Drawing.Point(105, 21);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Size = new System.Drawing.Size(81, 13);
            this.lblDuration.TabIndex = 3;
            this.lblDuration.Text = "Per slide(Seconds)";
            // 
            // rdoButtonPicture
            // 
            this.rdoButtonPicture.AutoSize = true;
            this.rdoButtonPicture.Checked = true;
            this.rdoButtonPicture.Location = new System.Drawing.Point(6, 14);
            this.rdoButtonPicture.Name = "rdoButtonPicture";
            this.rdoButtonPicture.Size = new System.Drawing.Size(87, 17);
            this.rdoButtonPicture.TabIndex = 1;
            this.rdoButtonPicture.TabStop = true;
            this.rdoButtonPicture.Text = "Picture(jpeg)";
            this.rdoButtonPicture.UseVisualStyleBackColor = true;
            this.rdoButtonPicture.CheckedChanged += new System.EventHandler(this.RdoButtonPicture_CheckedChanged);
            // 
            // pnlStatus
            // 
            this.pnlStatus.BackColor = System.Drawing.Color.FloralWhite;
            this.pnlStatus.Location = new System.Drawing.Point(4, 480);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(794, 30);
            this.pnlStatus.TabIndex = 6;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(511, 488);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 13);
            this.lblStatus.TabIndex = 7;
            this.lblStatus.Visible = false;
            // 
            // PublishControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.pnlStatus);
            this.Controls.Add(this.gbSchedule);
            this.Controls.Add(this.gbFormat);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.gbPublishTo);
            this.Controls.Add(this.gbPublish);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Name = "PublishControl";
            this.Size = new System.Drawing.Size(801, 515);
            this.gbPublishTo.ResumeLayout(false);
            this.gbPublishTo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPlayblock)).EndInit();
            this.cmsPlayblock.ResumeLayout(false);
            this.gbSchedule.ResumeLayout(false);
            this.gbSchedule.PerformLayout();
            this.gbFormat.ResumeLayout(false);
            this.gbFormat.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
#endif

        #endregion
        private System.Windows.Forms.GroupBox gbPublishTo;
        private System.Windows.Forms.Label lblPlayBlock;
        private System.Windows.Forms.Label lblChannel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbPlayBlock;
        private System.Windows.Forms.ComboBox cmbChannel;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cmbCustomer;
        private System.Windows.Forms.DataGridView dgPlayblock;
        private System.Windows.Forms.ContextMenuStrip cmsPlayblock;
        private System.Windows.Forms.ToolStripMenuItem mnuItemEdit;
        private System.Windows.Forms.Button btnUpdatePlayblock;
        private System.Windows.Forms.CheckBox chkExpired;
        private System.Windows.Forms.CheckBox chkFuture;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox gbPublish;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox gbSchedule;
        private System.Windows.Forms.GroupBox gbFormat;
        private System.Windows.Forms.Button btnPublish;
        private System.Windows.Forms.CheckBox chkSaveToCloud;
        private System.Windows.Forms.RadioButton rdoButtonVideo;
        private System.Windows.Forms.TextBox txtDuration;
        private System.Windows.Forms.Label lblDuration;
        private System.Windows.Forms.RadioButton rdoButtonPicture;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.CheckBox chkUsePBSchedule;
        private System.Windows.Forms.Panel pnlMediaSchedule;
        private System.Windows.Forms.Panel pnlDailyTimes;
        private System.Windows.Forms.DateTimePicker dtTimeToSun;
        private System.Windows.Forms.DateTimePicker dtTimeFromSun;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DateTimePicker dtTimeToSat;
        private System.Windows.Forms.DateTimePicker dtTimeFromSat;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DateTimePicker dtTimeToFri;
        private System.Windows.Forms.DateTimePicker dtTimeFromFri;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DateTimePicker dtTimeToThu;
        private System.Windows.Forms.DateTimePicker dtTimeFromThu;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DateTimePicker dtTimeToWed;
        private System.Windows.Forms.DateTimePicker dtTimeFromWed;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtTimeToTue;
        private System.Windows.Forms.DateTimePicker dtTimeFromTue;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtTimeToMon;
        private System.Windows.Forms.DateTimePicker dtTimeFromMon;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chkSat;
        private System.Windows.Forms.CheckBox chkSun;
        private System.Windows.Forms.CheckBox chkFri;
        private System.Windows.Forms.CheckBox chkThu;
        private System.Windows.Forms.CheckBox chkWed;
        private System.Windows.Forms.CheckBox chkTue;
        private System.Windows.Forms.CheckBox chkMon;
        private System.Windows.Forms.CheckBox chk24x7;
        private System.Windows.Forms.DateTimePicker dtTimePickerExpire;
        private System.Windows.Forms.DateTimePicker dtTimePickerRelease;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDownload;
        private System.Windows.Forms.DataGridViewTextBoxColumn sno;
        private System.Windows.Forms.DataGridViewTextBoxColumn MediaID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mediafile;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Remove;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDownloadFile;
        private System.Windows.Forms.PictureBox picLoader;
    }
}
