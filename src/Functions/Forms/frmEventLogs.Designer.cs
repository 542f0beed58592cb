namespace ReportManager.Functions.Forms
{
    partial class frmEventLogs
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.bt_Print = new System.Windows.Forms.Button();
            this.rptViewerEventLog = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.bt_Close = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbb_Employee = new System.Windows.Forms.ComboBox();
            this.gbCheckDate = new System.Windows.Forms.GroupBox();
            this.dtToDate = new ExControls.ExDateTimePicker();
            this.dtFromDate = new ExControls.ExDateTimePicker();
            this.chkDate = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.bt_Search = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.gbCheckDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // bt_Print
            // 
            this.bt_Print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Print.Image = global::ReportManager.Properties.Resources.Printer_16x16_21;
            this.bt_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Print.Location = new System.Drawing.Point(862, 30);
            this.bt_Print.Name = "bt_Print";
            this.bt_Print.Size = new System.Drawing.Size(75, 23);
            this.bt_Print.TabIndex = 11;
            this.bt_Print.Text = "In";
            this.bt_Print.UseVisualStyleBackColor = true;
            this.bt_Print.Click += new System.EventHandler(this.bt_Print_Click);
            // 
            // rptViewerEventLog
            // 
            this.rptViewerEventLog.ActiveViewIndex = -1;
            this.rptViewerEventLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rptViewerEventLog.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.rptViewerEventLog.DisplayGroupTree = false;
            this.rptViewerEventLog.Location = new System.Drawing.Point(0, 67);
            this.rptViewerEventLog.Name = "rptViewerEventLog";
            this.rptViewerEventLog.SelectionFormula = "";
            this.rptViewerEventLog.ShowCloseButton = false;
            this.rptViewerEventLog.ShowExportButton = false;
            this.rptViewerEventLog.ShowGotoPageButton = false;
            this.rptViewerEventLog.ShowGroupTreeButton = false;
            this.rptViewerEventLog.ShowRefreshButton = false;
            this.rptViewerEventLog.ShowTextSearchButton = false;
            this.rptViewerEventLog.Size = new System.Drawing.Size(1028, 667);
            this.rptViewerEventLog.TabIndex = 10;
            this.rptViewerEventLog.ViewTimeSelectionFormula = "";
            // 
            // bt_Close
            // 
            this.bt_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Close.Image = global::ReportManager.Properties.Resources.Close_16x16;
            this.bt_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Close.Location = new System.Drawing.Point(943, 30);
            this.bt_Close.Name = "bt_Close";
            this.bt_Close.Size = new System.Drawing.Size(75, 23);
            this.bt_Close.TabIndex = 12;
            this.bt_Close.Text = "Đóng";
            this.bt_Close.UseVisualStyleBackColor = true;
            this.bt_Close.Click += new System.EventHandler(this.bt_Close_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gbCheckDate);
            this.groupBox1.Controls.Add(this.bt_Search);
            this.groupBox1.Location = new System.Drawing.Point(6, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(471, 58);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tìm kiếm";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(494, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 13);
            this.label5.TabIndex = 29;
            this.label5.Text = "Nhân viên";
            this.label5.Visible = false;
            // 
            // cbb_Employee
            // 
            this.cbb_Employee.FormattingEnabled = true;
            this.cbb_Employee.Location = new System.Drawing.Point(556, 29);
            this.cbb_Employee.Name = "cbb_Employee";
            this.cbb_Employee.Size = new System.Drawing.Size(224, 21);
            this.cbb_Employee.TabIndex = 28;
            this.cbb_Employee.Visible = false;
            this.cbb_Employee.SelectedIndexChanged += new System.EventHandler(this.cbb_Employee_SelectedIndexChanged);
            // 
            // gbCheckDate
            // 
            this.gbCheckDate.Controls.Add(this.dtToDate);
            this.gbCheckDate.Controls.Add(this.dtFromDate);
            this.gbCheckDate.Controls.Add(this.chkDate);
            this.gbCheckDate.Controls.Add(this.label13);
            this.gbCheckDate.Location = new System.Drawing.Point(54, 11);
            this.gbCheckDate.Name = "gbCheckDate";
            this.gbCheckDate.Size = new System.Drawing.Size(285, 43);
            this.gbCheckDate.TabIndex = 1;
            this.gbCheckDate.TabStop = false;
            this.gbCheckDate.Text = "Tìm theo ngày";
            // 
            // dtToDate
            // 
            this.dtToDate.Location = new System.Drawing.Point(181, 16);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(92, 20);
            this.dtToDate.TabIndex = 2;
            this.dtToDate.Value = null;
            // 
            // dtFromDate
            // 
            this.dtFromDate.Location = new System.Drawing.Point(51, 15);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new System.Drawing.Size(92, 20);
            this.dtFromDate.TabIndex = 1;
            this.dtFromDate.Value = null;
            // 
            // chkDate
            // 
            this.chkDate.AutoSize = true;
            this.chkDate.Checked = true;
            this.chkDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDate.Location = new System.Drawing.Point(6, 18);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(39, 17);
            this.chkDate.TabIndex = 0;
            this.chkDate.Text = "Từ";
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(149, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(26, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = "đến";
            // 
            // bt_Search
            // 
            this.bt_Search.Image = global::ReportManager.Properties.Resources.Zoom_16x16;
            this.bt_Search.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Search.Location = new System.Drawing.Point(370, 29);
            this.bt_Search.Name = "bt_Search";
            this.bt_Search.Size = new System.Drawing.Size(88, 23);
            this.bt_Search.TabIndex = 2;
            this.bt_Search.Text = "&Tìm kiếm";
            this.bt_Search.UseVisualStyleBackColor = true;
            this.bt_Search.Click += new System.EventHandler(this.bt_Search_Click);
            // 
            // frmEventLogs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1031, 736);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cbb_Employee);
            this.Controls.Add(this.bt_Print);
            this.Controls.Add(this.rptViewerEventLog);
            this.Controls.Add(this.bt_Close);
            this.Name = "frmEventLogs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Báo cáo các thao tác mà người sử dụng thao tác trên phần mềm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.groupBox1.ResumeLayout(false);
            this.gbCheckDate.ResumeLayout(false);
            this.gbCheckDate.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button bt_Print;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptViewerEventLog;
        private System.Windows.Forms.Button bt_Close;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbb_Employee;
        private System.Windows.Forms.GroupBox gbCheckDate;
        private ExControls.ExDateTimePicker dtToDate;
        private ExControls.ExDateTimePicker dtFromDate;
        private System.Windows.Forms.CheckBox chkDate;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button bt_Search;
    }
}
