namespace Garvevio.UI.WPF.PowerPointPublisher
{
    public partial class PublishControl : System.Windows.Forms.UserControl
    {
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbPublish = new System.Windows.Forms.GroupBox();
            this.picLoader = new System.Windows.Forms.PictureBox();
            this.dgPlayblock = new System.Windows.Forms.DataGridView();
            this.sno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MediaID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mediafile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remove = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.chkExpired = new System.Windows.Forms.CheckBox();
            this.chkFuture = new System.Windows.Forms.CheckBox();
            this.btnUpdatePlayblock = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.gbPublishTo = new System.Windows.Forms.GroupBox();
            this.lblPlayBlock = new System.Windows.Forms.Label();
            this.lblChannel = new System.Windows.Forms.Label();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbPlayBlock = new System.Windows.Forms.ComboBox();
            this.cmbChannel = new System.Windows.Forms.ComboBox();
            this.cmbCustomer = new System.Windows.Forms.ComboBox();
            this.cmsPlayblock = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDownloadFile = new System.Windows.Forms.ToolStripMenuItem();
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
            this.dtTimePickerExpire = new System.Windows.Forms.DateTimePicker();
            this.dtTimePickerRelease = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.chkUsePBSchedule = new System.Windows.Forms.CheckBox();
            this.gbFormat = new System.Windows.Forms.GroupBox();
            this.btnPublish = new System.Windows.Forms.Button();
            this.chkSaveToCloud = new System.Windows.Forms.CheckBox();
            this.rdoButtonVideo = new System.Windows.Forms.RadioButton();
            this.txtDuration = new System.Windows.Forms.TextBox();
            this.lblDuration = new System.Windows.Forms.Label();
            this.rdoButtonPicture = new System.Windows.Forms.RadioButton();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.gbPublish.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPlayblock)).BeginInit();
            this.panel1.SuspendLayout();
            this.gbPublishTo.SuspendLayout();
            this.cmsPlayblock.SuspendLayout();
            this.gbSchedule.SuspendLayout();
            this.pnlMediaSchedule.SuspendLayout();
            this.pnlDailyTimes.SuspendLayout();
            this.gbFormat.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbPublish
            // 
            this.gbPublish.AutoSize = true;
            this.gbPublish.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbPublish.Controls.Add(this.picLoader);
            this.gbPublish.Controls.Add(this.dgPlayblock);
            this.gbPublish.Controls.Add(this.panel1);
            this.gbPublish.Controls.Add(this.chkExpired);
            this.gbPublish.Controls.Add(this.chkFuture);
            this.gbPublish.Controls.Add(this.btnUpdatePlayblock);
            this.gbPublish.Controls.Add(this.label10);
            this.gbPublish.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbPublish.Location = new System.Drawing.Point(0, 107);
            this.gbPublish.Name = "gbPublish";
            this.gbPublish.Size = new System.Drawing.Size(310, 324);
            this.gbPublish.TabIndex = 29;
            this.gbPublish.TabStop = false;
            this.gbPublish.Text = "Media files";
            // 
            // picLoader
            // 
            this.picLoader.Image = global::Garvevio.UI.WPF.PowerPointPublisher.Properties.Resources.loading_center;
            this.picLoader.InitialImage = global::Garvevio.UI.WPF.PowerPointPublisher.Properties.Resources.loading_center;
            this.picLoader.Location = new System.Drawing.Point(130, 168);
            this.picLoader.Name = "picLoader";
            this.picLoader.Size = new System.Drawing.Size(35, 35);
            this.picLoader.TabIndex = 29;
            this.picLoader.TabStop = false;
            this.picLoader.Visible = false;
            // 
            // dgPlayblock
            // 
            this.dgPlayblock.AllowUserToAddRows = false;
            this.dgPlayblock.AllowUserToDeleteRows = false;
            this.dgPlayblock.AllowUserToResizeRows = false;
            this.dgPlayblock.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgPlayblock.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgPlayblock.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgPlayblock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPlayblock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sno,
            this.MediaID,
            this.Mediafile,
            this.FileName,
            this.Status,
            this.Remove});
            this.dgPlayblock.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgPlayblock.Location = new System.Drawing.Point(3, 51);
            this.dgPlayblock.MinimumSize = new System.Drawing.Size(280, 0);
            this.dgPlayblock.MultiSelect = false;
            this.dgPlayblock.Name = "dgPlayblock";
            this.dgPlayblock.RowHeadersVisible = false;
            this.dgPlayblock.RowHeadersWidth = 300;
            this.dgPlayblock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPlayblock.Size = new System.Drawing.Size(295, 224);
            this.dgPlayblock.TabIndex = 0;
            this.dgPlayblock.VirtualMode = true;
            // 
            // sno
            // 
            this.sno.FillWeight = 15F;
            this.sno.HeaderText = "#";
            this.sno.Name = "sno";
            this.sno.ReadOnly = true;
            // 
            // MediaID
            // 
            this.MediaID.HeaderText = "MediaID";
            this.MediaID.MinimumWidth = 2;
            this.MediaID.Name = "MediaID";
            this.MediaID.ReadOnly = true;
            this.MediaID.Visible = false;
            // 
            // Mediafile
            // 
            this.Mediafile.DataPropertyName = "Name";
            this.Mediafile.HeaderText = "Media File";
            this.Mediafile.Name = "Mediafile";
            this.Mediafile.ReadOnly = true;
            // 
            // FileName
            // 
            this.FileName.DataPropertyName = "Type";
            this.FileName.FillWeight = 30F;
            this.FileName.HeaderText = "Type";
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "Status";
            this.Status.MinimumWidth = 2;
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Visible = false;
            // 
            // Remove
            // 
            this.Remove.DataPropertyName = "IsDelete";
            this.Remove.FalseValue = "False";
            this.Remove.FillWeight = 30F;
            this.Remove.HeaderText = "Remove";
            this.Remove.Name = "Remove";
            this.Remove.TrueValue = "True";
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.txtTitle);
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(304, 29);
            this.panel1.TabIndex = 28;
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(91, 6);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(202, 20);
            this.txtTitle.TabIndex = 26;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(6, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(27, 13);
            this.lblTitle.TabIndex = 25;
            this.lblTitle.Text = "Title";
            // 
            // chkExpired
            // 
            this.chkExpired.AutoSize = true;
            this.chkExpired.ForeColor = System.Drawing.Color.Tomato;
            this.chkExpired.Location = new System.Drawing.Point(99, 286);
            this.chkExpired.Name = "chkExpired";
            this.chkExpired.Size = new System.Drawing.Size(61, 17);
            this.chkExpired.TabIndex = 6;
            this.chkExpired.Text = "Expired";
            this.chkExpired.UseVisualStyleBackColor = true;
            // 
            // chkFuture
            // 
            this.chkFuture.AutoSize = true;
            this.chkFuture.Checked = true;
            this.chkFuture.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFuture.ForeColor = System.Drawing.Color.RoyalBlue;
            this.chkFuture.Location = new System.Drawing.Point(19, 286);
            this.chkFuture.Name = "chkFuture";
            this.chkFuture.Size = new System.Drawing.Size(56, 17);
            this.chkFuture.TabIndex = 6;
            this.chkFuture.Text = "Future";
            this.chkFuture.UseVisualStyleBackColor = true;
            // 
            // btnUpdatePlayblock
            // 
            this.btnUpdatePlayblock.Location = new System.Drawing.Point(245, 281);
            this.btnUpdatePlayblock.Name = "btnUpdatePlayblock";
            this.btnUpdatePlayblock.Size = new System.Drawing.Size(54, 24);
            this.btnUpdatePlayblock.TabIndex = 5;
            this.btnUpdatePlayblock.Text = "Delete";
            this.btnUpdatePlayblock.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(96, 26);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "label10";
            // 
            // gbPublishTo
            // 
            this.gbPublishTo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbPublishTo.Controls.Add(this.lblPlayBlock);
            this.gbPublishTo.Controls.Add(this.lblChannel);
            this.gbPublishTo.Controls.Add(this.lblCustomer);
            this.gbPublishTo.Controls.Add(this.label5);
            this.gbPublishTo.Controls.Add(this.label6);
            this.gbPublishTo.Controls.Add(this.label23);
            this.gbPublishTo.Controls.Add(this.cmbPlayBlock);
            this.gbPublishTo.Controls.Add(this.cmbChannel);
            this.gbPublishTo.Controls.Add(this.cmbCustomer);
            this.gbPublishTo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbPublishTo.Location = new System.Drawing.Point(0, 8);
            this.gbPublishTo.Name = "gbPublishTo";
            this.gbPublishTo.Size = new System.Drawing.Size(310, 99);
            this.gbPublishTo.TabIndex = 2;
            this.gbPublishTo.TabStop = false;
            this.gbPublishTo.Text = "Publish to";
            // 
            // lblPlayBlock
            // 
            this.lblPlayBlock.AutoSize = true;
            this.lblPlayBlock.Location = new System.Drawing.Point(92, 73);
            this.lblPlayBlock.Name = "lblPlayBlock";
            this.lblPlayBlock.Size = new System.Drawing.Size(0, 13);
            this.lblPlayBlock.TabIndex = 6;
            // 
            // lblChannel
            // 
            this.lblChannel.AutoSize = true;
            this.lblChannel.Location = new System.Drawing.Point(92, 46);
            this.lblChannel.Name = "lblChannel";
            this.lblChannel.Size = new System.Drawing.Size(0, 13);
            this.lblChannel.TabIndex = 5;
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Location = new System.Drawing.Point(92, 20);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(0, 13);
            this.lblCustomer.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Channel";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Playblock";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(7, 20);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(51, 13);
            this.label23.TabIndex = 3;
            this.label23.Text = "Customer";
            // 
            // cmbPlayBlock
            // 
            this.cmbPlayBlock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlayBlock.FormattingEnabled = true;
            this.cmbPlayBlock.Location = new System.Drawing.Point(94, 70);
            this.cmbPlayBlock.Name = "cmbPlayBlock";
            this.cmbPlayBlock.Size = new System.Drawing.Size(202, 21);
            this.cmbPlayBlock.TabIndex = 10;
            // 
            // cmbChannel
            // 
            this.cmbChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChannel.FormattingEnabled = true;
            this.cmbChannel.Location = new System.Drawing.Point(94, 43);
            this.cmbChannel.Name = "cmbChannel";
            this.cmbChannel.Size = new System.Drawing.Size(202, 21);
            this.cmbChannel.TabIndex = 9;
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustomer.FormattingEnabled = true;
            this.cmbCustomer.Location = new System.Drawing.Point(94, 17);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(202, 21);
            this.cmbCustomer.TabIndex = 8;
            // 
            // cmsPlayblock
            // 
            this.cmsPlayblock.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.cmsPlayblock.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemEdit,
            this.mnuItemDownload,
            this.mnuItemDownloadFile});
            this.cmsPlayblock.Name = "cmsPlayblock";
            this.cmsPlayblock.Size = new System.Drawing.Size(207, 70);
            // 
            // mnuItemEdit
            // 
            this.mnuItemEdit.Name = "mnuItemEdit";
            this.mnuItemEdit.Size = new System.Drawing.Size(206, 22);
            this.mnuItemEdit.Text = "Edit";
            // 
            // mnuItemDownload
            // 
            this.mnuItemDownload.Name = "mnuItemDownload";
            this.mnuItemDownload.Size = new System.Drawing.Size(206, 22);
            this.mnuItemDownload.Text = "Download Presentation...";
            // 
            // mnuItemDownloadFile
            // 
            this.mnuItemDownloadFile.Name = "mnuItemDownloadFile";
            this.mnuItemDownloadFile.Size = new System.Drawing.Size(206, 22);
            this.mnuItemDownloadFile.Text = "Download File...";
            // 
            // gbSchedule
            // 
            this.gbSchedule.AutoSize = true;
            this.gbSchedule.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbSchedule.Controls.Add(this.pnlMediaSchedule);
            this.gbSchedule.Controls.Add(this.chkUsePBSchedule);
            this.gbSchedule.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSchedule.Location = new System.Drawing.Point(0, 431);
            this.gbSchedule.Name = "gbSchedule";
            this.gbSchedule.Size = new System.Drawing.Size(310, 240);
            this.gbSchedule.TabIndex = 27;
            this.gbSchedule.TabStop = false;
            this.gbSchedule.Text = "Schedule";
            this.gbSchedule.Visible = false;
            // 
            // pnlMediaSchedule
            // 
            this.pnlMediaSchedule.AutoSize = true;
            this.pnlMediaSchedule.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlMediaSchedule.Controls.Add(this.pnlDailyTimes);
            this.pnlMediaSchedule.Controls.Add(this.chk24x7);
            this.pnlMediaSchedule.Controls.Add(this.dtTimePickerExpire);
            this.pnlMediaSchedule.Controls.Add(this.dtTimePickerRelease);
            this.pnlMediaSchedule.Controls.Add(this.label3);
            this.pnlMediaSchedule.Controls.Add(this.label7);
            this.pnlMediaSchedule.Location = new System.Drawing.Point(9, 37);
            this.pnlMediaSchedule.Margin = new System.Windows.Forms.Padding(2);
            this.pnlMediaSchedule.Name = "pnlMediaSchedule";
            this.pnlMediaSchedule.Size = new System.Drawing.Size(292, 185);
            this.pnlMediaSchedule.TabIndex = 16;
            // 
            // pnlDailyTimes
            // 
            this.pnlDailyTimes.AutoSize = true;
            this.pnlDailyTimes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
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
            this.pnlDailyTimes.Location = new System.Drawing.Point(2, 50);
            this.pnlDailyTimes.Margin = new System.Windows.Forms.Padding(2);
            this.pnlDailyTimes.Name = "pnlDailyTimes";
            this.pnlDailyTimes.Size = new System.Drawing.Size(288, 133);
            this.pnlDailyTimes.TabIndex = 26;
            // 
            // dtTimeToSun
            // 
            this.dtTimeToSun.CustomFormat = "HH:mm";
            this.dtTimeToSun.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeToSun.Location = new System.Drawing.Point(215, 108);
            this.dtTimeToSun.Name = "dtTimeToSun";
            this.dtTimeToSun.ShowUpDown = true;
            this.dtTimeToSun.Size = new System.Drawing.Size(70, 20);
            this.dtTimeToSun.TabIndex = 104;
            this.dtTimeToSun.Value = new System.DateTime(2012, 9, 12, 23, 0, 0, 0);
            // 
            // dtTimeFromSun
            // 
            this.dtTimeFromSun.CustomFormat = "HH:mm";
            this.dtTimeFromSun.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeFromSun.Location = new System.Drawing.Point(60, 110);
            this.dtTimeFromSun.Name = "dtTimeFromSun";
            this.dtTimeFromSun.ShowUpDown = true;
            this.dtTimeFromSun.Size = new System.Drawing.Size(70, 20);
            this.dtTimeFromSun.TabIndex = 102;
            this.dtTimeFromSun.Value = new System.DateTime(2012, 9, 12, 7, 0, 0, 0);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(165, 110);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(25, 16);
            this.label18.TabIndex = 103;
            this.label18.Text = "to";
            // 
            // dtTimeToSat
            // 
            this.dtTimeToSat.CustomFormat = "HH:mm";
            this.dtTimeToSat.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeToSat.Location = new System.Drawing.Point(215, 90);
            this.dtTimeToSat.Name = "dtTimeToSat";
            this.dtTimeToSat.ShowUpDown = true;
            this.dtTimeToSat.Size = new System.Drawing.Size(70, 20);
            this.dtTimeToSat.TabIndex = 101;
            this.dtTimeToSat.Value = new System.DateTime(2012, 9, 12, 23, 0, 0, 0);
            // 
            // dtTimeFromSat
            // 
            this.dtTimeFromSat.CustomFormat = "HH:mm";
            this.dtTimeFromSat.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeFromSat.Location = new System.Drawing.Point(60, 92);
            this.dtTimeFromSat.Name = "dtTimeFromSat";
            this.dtTimeFromSat.ShowUpDown = true;
            this.dtTimeFromSat.Size = new System.Drawing.Size(70, 20);
            this.dtTimeFromSat.TabIndex = 99;
            this.dtTimeFromSat.Value = new System.DateTime(2012, 9, 12, 7, 0, 0, 0);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(165, 92);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(25, 16);
            this.label16.TabIndex = 100;
            this.label16.Text = "to";
            // 
            // dtTimeToFri
            // 
            this.dtTimeToFri.CustomFormat = "HH:mm";
            this.dtTimeToFri.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeToFri.Location = new System.Drawing.Point(215, 72);
            this.dtTimeToFri.Name = "dtTimeToFri";
            this.dtTimeToFri.ShowUpDown = true;
            this.dtTimeToFri.Size = new System.Drawing.Size(70, 20);
            this.dtTimeToFri.TabIndex = 98;
            this.dtTimeToFri.Value = new System.DateTime(2012, 9, 12, 23, 0, 0, 0);
            // 
            // dtTimeFromFri
            // 
            this.dtTimeFromFri.CustomFormat = "HH:mm";
            this.dtTimeFromFri.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeFromFri.Location = new System.Drawing.Point(60, 74);
            this.dtTimeFromFri.Name = "dtTimeFromFri";
            this.dtTimeFromFri.ShowUpDown = true;
            this.dtTimeFromFri.Size = new System.Drawing.Size(70, 20);
            this.dtTimeFromFri.TabIndex = 96;
            this.dtTimeFromFri.Value = new System.DateTime(2012, 9, 12, 7, 0, 0, 0);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(165, 75);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(25, 16);
            this.label14.TabIndex = 97;
            this.label14.Text = "to";
            // 
            // dtTimeToThu
            // 
            this.dtTimeToThu.CustomFormat = "HH:mm";
            this.dtTimeToThu.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeToThu.Location = new System.Drawing.Point(215, 56);
            this.dtTimeToThu.Name = "dtTimeToThu";
            this.dtTimeToThu.ShowUpDown = true;
            this.dtTimeToThu.Size = new System.Drawing.Size(70, 20);
            this.dtTimeToThu.TabIndex = 95;
            this.dtTimeToThu.Value = new System.DateTime(2012, 9, 12, 23, 0, 0, 0);
            // 
            // dtTimeFromThu
            // 
            this.dtTimeFromThu.CustomFormat = "HH:mm";
            this.dtTimeFromThu.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeFromThu.Location = new System.Drawing.Point(60, 57);
            this.dtTimeFromThu.Name = "dtTimeFromThu";
            this.dtTimeFromThu.ShowUpDown = true;
            this.dtTimeFromThu.Size = new System.Drawing.Size(70, 20);
            this.dtTimeFromThu.TabIndex = 93;
            this.dtTimeFromThu.Value = new System.DateTime(2012, 9, 12, 7, 0, 0, 0);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(165, 58);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(25, 16);
            this.label12.TabIndex = 94;
            this.label12.Text = "to";
            // 
            // dtTimeToWed
            // 
            this.dtTimeToWed.CustomFormat = "HH:mm";
            this.dtTimeToWed.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeToWed.Location = new System.Drawing.Point(215, 40);
            this.dtTimeToWed.Name = "dtTimeToWed";
            this.dtTimeToWed.ShowUpDown = true;
            this.dtTimeToWed.Size = new System.Drawing.Size(70, 20);
            this.dtTimeToWed.TabIndex = 92;
            this.dtTimeToWed.Value = new System.DateTime(2012, 9, 12, 23, 0, 0, 0);
            // 
            // dtTimeFromWed
            // 
            this.dtTimeFromWed.CustomFormat = "HH:mm";
            this.dtTimeFromWed.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeFromWed.Location = new System.Drawing.Point(60, 40);
            this.dtTimeFromWed.Name = "dtTimeFromWed";
            this.dtTimeFromWed.ShowUpDown = true;
            this.dtTimeFromWed.Size = new System.Drawing.Size(70, 20);
            this.dtTimeFromWed.TabIndex = 90;
            this.dtTimeFromWed.Value = new System.DateTime(2012, 9, 12, 7, 0, 0, 0);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(165, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 16);
            this.label4.TabIndex = 91;
            this.label4.Text = "to";
            // 
            // dtTimeToTue
            // 
            this.dtTimeToTue.CustomFormat = "HH:mm";
            this.dtTimeToTue.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeToTue.Location = new System.Drawing.Point(215, 23);
            this.dtTimeToTue.Name = "dtTimeToTue";
            this.dtTimeToTue.ShowUpDown = true;
            this.dtTimeToTue.Size = new System.Drawing.Size(70, 20);
            this.dtTimeToTue.TabIndex = 89;
            this.dtTimeToTue.Value = new System.DateTime(2012, 9, 12, 23, 0, 0, 0);
            // 
            // dtTimeFromTue
            // 
            this.dtTimeFromTue.CustomFormat = "HH:mm";
            this.dtTimeFromTue.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeFromTue.Location = new System.Drawing.Point(60, 24);
            this.dtTimeFromTue.Name = "dtTimeFromTue";
            this.dtTimeFromTue.ShowUpDown = true;
            this.dtTimeFromTue.Size = new System.Drawing.Size(70, 20);
            this.dtTimeFromTue.TabIndex = 87;
            this.dtTimeFromTue.Value = new System.DateTime(2012, 9, 12, 7, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(165, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 16);
            this.label1.TabIndex = 88;
            this.label1.Text = "to";
            // 
            // dtTimeToMon
            // 
            this.dtTimeToMon.CustomFormat = "HH:mm";
            this.dtTimeToMon.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeToMon.Location = new System.Drawing.Point(215, 6);
            this.dtTimeToMon.Name = "dtTimeToMon";
            this.dtTimeToMon.ShowUpDown = true;
            this.dtTimeToMon.Size = new System.Drawing.Size(70, 20);
            this.dtTimeToMon.TabIndex = 86;
            this.dtTimeToMon.Value = new System.DateTime(2012, 9, 12, 23, 0, 0, 0);
            // 
            // dtTimeFromMon
            // 
            this.dtTimeFromMon.CustomFormat = "HH:mm";
            this.dtTimeFromMon.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTimeFromMon.Location = new System.Drawing.Point(60, 8);
            this.dtTimeFromMon.Name = "dtTimeFromMon";
            this.dtTimeFromMon.ShowUpDown = true;
            this.dtTimeFromMon.Size = new System.Drawing.Size(70, 20);
            this.dtTimeFromMon.TabIndex = 84;
            this.dtTimeFromMon.Value = new System.DateTime(2012, 9, 12, 7, 0, 0, 0);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(165, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(25, 16);
            this.label9.TabIndex = 85;
            this.label9.Text = "to";
            // 
            // chkSat
            // 
            this.chkSat.AutoSize = true;
            this.chkSat.Checked = true;
            this.chkSat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSat.Location = new System.Drawing.Point(2, 92);
            this.chkSat.Name = "chkSat";
            this.chkSat.Size = new System.Drawing.Size(42, 17);
            this.chkSat.TabIndex = 82;
            this.chkSat.Text = "Sat";
            this.chkSat.UseVisualStyleBackColor = true;
            // 
            // chkSun
            // 
            this.chkSun.AutoSize = true;
            this.chkSun.Checked = true;
            this.chkSun.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSun.Location = new System.Drawing.Point(2, 110);
            this.chkSun.Name = "chkSun";
            this.chkSun.Size = new System.Drawing.Size(45, 17);
            this.chkSun.TabIndex = 83;
            this.chkSun.Text = "Sun";
            this.chkSun.UseVisualStyleBackColor = true;
            // 
            // chkFri
            // 
            this.chkFri.AutoSize = true;
            this.chkFri.Checked = true;
            this.chkFri.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFri.Location = new System.Drawing.Point(2, 74);
            this.chkFri.Name = "chkFri";
            this.chkFri.Size = new System.Drawing.Size(37, 17);
            this.chkFri.TabIndex = 81;
            this.chkFri.Text = "Fri";
            this.chkFri.UseVisualStyleBackColor = true;
            // 
            // chkThu
            // 
            this.chkThu.AutoSize = true;
            this.chkThu.Checked = true;
            this.chkThu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkThu.Location = new System.Drawing.Point(2, 58);
            this.chkThu.Name = "chkThu";
            this.chkThu.Size = new System.Drawing.Size(45, 17);
            this.chkThu.TabIndex = 80;
            this.chkThu.Text = "Thu";
            this.chkThu.UseVisualStyleBackColor = true;
            // 
            // chkWed
            // 
            this.chkWed.AutoSize = true;
            this.chkWed.Checked = true;
            this.chkWed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWed.Location = new System.Drawing.Point(2, 42);
            this.chkWed.Name = "chkWed";
            this.chkWed.Size = new System.Drawing.Size(49, 17);
            this.chkWed.TabIndex = 79;
            this.chkWed.Text = "Wed";
            this.chkWed.UseVisualStyleBackColor = true;
            // 
            // chkTue
            // 
            this.chkTue.AutoSize = true;
            this.chkTue.Checked = true;
            this.chkTue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTue.Location = new System.Drawing.Point(2, 25);
            this.chkTue.Name = "chkTue";
            this.chkTue.Size = new System.Drawing.Size(45, 17);
            this.chkTue.TabIndex = 78;
            this.chkTue.Text = "Tue";
            this.chkTue.UseVisualStyleBackColor = true;
            // 
            // chkMon
            // 
            this.chkMon.AutoSize = true;
            this.chkMon.Checked = true;
            this.chkMon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMon.Location = new System.Drawing.Point(2, 8);
            this.chkMon.Name = "chkMon";
            this.chkMon.Size = new System.Drawing.Size(47, 17);
            this.chkMon.TabIndex = 77;
            this.chkMon.Text = "Mon";
            this.chkMon.UseVisualStyleBackColor = true;
            // 
            // chk24x7
            // 
            this.chk24x7.AutoSize = true;
            this.chk24x7.Location = new System.Drawing.Point(217, 32);
            this.chk24x7.Name = "chk24x7";
            this.chk24x7.Size = new System.Drawing.Size(49, 17);
            this.chk24x7.TabIndex = 25;
            this.chk24x7.Text = "24x7";
            this.chk24x7.UseVisualStyleBackColor = true;
            // 
            // dtTimePickerExpire
            // 
            this.dtTimePickerExpire.Location = new System.Drawing.Point(60, 28);
            this.dtTimePickerExpire.Name = "dtTimePickerExpire";
            this.dtTimePickerExpire.Size = new System.Drawing.Size(135, 20);
            this.dtTimePickerExpire.TabIndex = 24;
            // 
            // dtTimePickerRelease
            // 
            this.dtTimePickerRelease.Location = new System.Drawing.Point(60, 4);
            this.dtTimePickerRelease.Name = "dtTimePickerRelease";
            this.dtTimePickerRelease.Size = new System.Drawing.Size(135, 20);
            this.dtTimePickerRelease.TabIndex = 23;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Expire";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(0, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 22;
            this.label7.Text = "Release";
            // 
            // chkUsePBSchedule
            // 
            this.chkUsePBSchedule.AutoSize = true;
            this.chkUsePBSchedule.Location = new System.Drawing.Point(12, 18);
            this.chkUsePBSchedule.Name = "chkUsePBSchedule";
            this.chkUsePBSchedule.Size = new System.Drawing.Size(139, 17);
            this.chkUsePBSchedule.TabIndex = 15;
            this.chkUsePBSchedule.Text = "Use playblock schedule";
            this.chkUsePBSchedule.UseVisualStyleBackColor = true;
            // 
            // gbFormat
            // 
            this.gbFormat.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbFormat.Controls.Add(this.btnPublish);
            this.gbFormat.Controls.Add(this.chkSaveToCloud);
            this.gbFormat.Controls.Add(this.rdoButtonVideo);
            this.gbFormat.Controls.Add(this.txtDuration);
            this.gbFormat.Controls.Add(this.lblDuration);
            this.gbFormat.Controls.Add(this.rdoButtonPicture);
            this.gbFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbFormat.Location = new System.Drawing.Point(0, 671);
            this.gbFormat.Name = "gbFormat";
            this.gbFormat.Size = new System.Drawing.Size(310, 77);
            this.gbFormat.TabIndex = 29;
            this.gbFormat.TabStop = false;
            this.gbFormat.Text = "Format";
            // 
            // btnPublish
            // 
            this.btnPublish.Location = new System.Drawing.Point(245, 47);
            this.btnPublish.Name = "btnPublish";
            this.btnPublish.Size = new System.Drawing.Size(54, 24);
            this.btnPublish.TabIndex = 28;
            this.btnPublish.Text = "Publish";
            this.btnPublish.UseVisualStyleBackColor = true;
            // 
            // chkSaveToCloud
            // 
            this.chkSaveToCloud.AutoSize = true;
            this.chkSaveToCloud.Checked = true;
            this.chkSaveToCloud.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaveToCloud.Location = new System.Drawing.Point(10, 47);
            this.chkSaveToCloud.Name = "chkSaveToCloud";
            this.chkSaveToCloud.Size = new System.Drawing.Size(108, 17);
            this.chkSaveToCloud.TabIndex = 22;
            this.chkSaveToCloud.Text = "Save file to cloud";
            this.chkSaveToCloud.UseVisualStyleBackColor = true;
            // 
            // rdoButtonVideo
            // 
            this.rdoButtonVideo.AutoSize = true;
            this.rdoButtonVideo.Location = new System.Drawing.Point(11, 24);
            this.rdoButtonVideo.Name = "rdoButtonVideo";
            this.rdoButtonVideo.Size = new System.Drawing.Size(52, 17);
            this.rdoButtonVideo.TabIndex = 5;
            this.rdoButtonVideo.Text = "Video";
            this.rdoButtonVideo.UseVisualStyleBackColor = true;
            // 
            // txtDuration
            // 
            this.txtDuration.Location = new System.Drawing.Point(259, 24);
            this.txtDuration.Name = "txtDuration";
            this.txtDuration.Size = new System.Drawing.Size(40, 20);
            this.txtDuration.TabIndex = 7;
            this.txtDuration.Text = "10";
            // 
            // lblDuration
            // 
            this.lblDuration.AutoSize = true;
            this.lblDuration.Location = new System.Drawing.Point(166, 26);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Size = new System.Drawing.Size(73, 13);
            this.lblDuration.TabIndex = 21;
            this.lblDuration.Text = "Duration (sec)";
            // 
            // rdoButtonPicture
            // 
            this.rdoButtonPicture.AutoSize = true;
            this.rdoButtonPicture.Checked = true;
            this.rdoButtonPicture.Location = new System.Drawing.Point(77, 24);
            this.rdoButtonPicture.Name = "rdoButtonPicture";
            this.rdoButtonPicture.Size = new System.Drawing.Size(58, 17);
            this.rdoButtonPicture.TabIndex = 6;
            this.rdoButtonPicture.TabStop = true;
            this.rdoButtonPicture.Text = "Picture";
            this.rdoButtonPicture.UseVisualStyleBackColor = true;
            // 
            // pnlStatus
            // 
            this.pnlStatus.AutoSize = true;
            this.pnlStatus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlStatus.Controls.Add(this.lblStatus);
            this.pnlStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStatus.Location = new System.Drawing.Point(0, 748);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(310, 13);
            this.pnlStatus.TabIndex = 30;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblStatus.Location = new System.Drawing.Point(0, 0);
            this.lblStatus.MaximumSize = new System.Drawing.Size(310, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 13);
            this.lblStatus.TabIndex = 5;
            // 
            // PublishControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(280, 0);
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.pnlStatus);
            this.Controls.Add(this.gbFormat);
            this.Controls.Add(this.gbSchedule);
            this.Controls.Add(this.gbPublish);
            this.Controls.Add(this.gbPublishTo);
            this.Name = "PublishControl";
            this.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.Size = new System.Drawing.Size(310, 1083);
            this.gbPublish.ResumeLayout(false);
            this.gbPublish.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPlayblock)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gbPublishTo.ResumeLayout(false);
            this.gbPublishTo.PerformLayout();
            this.cmsPlayblock.ResumeLayout(false);
            this.gbSchedule.ResumeLayout(false);
            this.gbSchedule.PerformLayout();
            this.pnlMediaSchedule.ResumeLayout(false);
            this.pnlMediaSchedule.PerformLayout();
            this.pnlDailyTimes.ResumeLayout(false);
            this.pnlDailyTimes.PerformLayout();
            this.gbFormat.ResumeLayout(false);
            this.gbFormat.PerformLayout();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
