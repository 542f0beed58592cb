namespace ReportManager.Functions.Forms.Reports
{
    partial class AppointmentReportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppointmentReportForm));
            this.crystalReportViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbb_State = new ExControls.ExComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.bt_Search = new System.Windows.Forms.Button();
            this.txt_fullName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_patientID = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbb_employee = new ExControls.ExComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtp_toDate = new ExControls.ExDateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_fromDate = new ExControls.ExDateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_Close = new System.Windows.Forms.Button();
            this.bt_printf = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // crystalReportViewer
            // 
            this.crystalReportViewer.ActiveViewIndex = -1;
            this.crystalReportViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.crystalReportViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer.DisplayGroupTree = false;
            this.crystalReportViewer.Location = new System.Drawing.Point(0, 86);
            this.crystalReportViewer.Name = "crystalReportViewer";
            this.crystalReportViewer.SelectionFormula = "";
            this.crystalReportViewer.ShowCloseButton = false;
            this.crystalReportViewer.ShowGroupTreeButton = false;
            this.crystalReportViewer.ShowPrintButton = false;
            this.crystalReportViewer.ShowTextSearchButton = false;
            this.crystalReportViewer.Size = new System.Drawing.Size(967, 424);
            this.crystalReportViewer.TabIndex = 3;
            this.crystalReportViewer.ViewTimeSelectionFormula = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbb_State);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.bt_Search);
            this.groupBox1.Controls.Add(this.txt_fullName);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txt_patientID);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cbb_employee);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.dtp_toDate);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dtp_fromDate);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(760, 68);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tìm kiếm cuộc hẹn";
            // 
            // cbb_State
            // 
            this.cbb_State.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_State.FormattingEnabled = true;
            this.cbb_State.Location = new System.Drawing.Point(452, 37);
            this.cbb_State.Name = "cbb_State";
            this.cbb_State.ReadOnly = false;
            this.cbb_State.Size = new System.Drawing.Size(155, 21);
            this.cbb_State.TabIndex = 5;
            this.cbb_State.SelectedIndexChanged += new System.EventHandler(this.cbb_State_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(391, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Trạng thái";
            // 
            // bt_Search
            // 
            this.bt_Search.Image = global::ReportManager.Properties.Resources.Zoom_16x16;
            this.bt_Search.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Search.Location = new System.Drawing.Point(625, 35);
            this.bt_Search.Name = "bt_Search";
            this.bt_Search.Size = new System.Drawing.Size(75, 23);
            this.bt_Search.TabIndex = 6;
            this.bt_Search.Text = "Tìm";
            this.bt_Search.UseVisualStyleBackColor = true;
            this.bt_Search.Click += new System.EventHandler(this.bt_Search_Click);
            // 
            // txt_fullName
            // 
            this.txt_fullName.Location = new System.Drawing.Point(249, 38);
            this.txt_fullName.Name = "txt_fullName";
            this.txt_fullName.Size = new System.Drawing.Size(136, 20);
            this.txt_fullName.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(192, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Họ tên";
            // 
            // txt_patientID
            // 
            this.txt_patientID.Location = new System.Drawing.Point(90, 38);
            this.txt_patientID.Name = "txt_patientID";
            this.txt_patientID.Size = new System.Drawing.Size(96, 20);
            this.txt_patientID.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Mã bệnh nhân";
            // 
            // cbb_employee
            // 
            this.cbb_employee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_employee.FormattingEnabled = true;
            this.cbb_employee.Location = new System.Drawing.Point(452, 13);
            this.cbb_employee.Name = "cbb_employee";
            this.cbb_employee.ReadOnly = false;
            this.cbb_employee.Size = new System.Drawing.Size(155, 21);
            this.cbb_employee.TabIndex = 2;
            this.cbb_employee.SelectedIndexChanged += new System.EventHandler(this.cbb_employee_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(390, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Nhân viên";
            // 
            // dtp_toDate
            // 
            this.dtp_toDate.Location = new System.Drawing.Point(249, 12);
            this.dtp_toDate.Name = "dtp_toDate";
            this.dtp_toDate.Size = new System.Drawing.Size(96, 20);
            this.dtp_toDate.TabIndex = 1;
            this.dtp_toDate.Value = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(191, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Đến ngày";
            // 
            // dtp_fromDate
            // 
            this.dtp_fromDate.Location = new System.Drawing.Point(90, 12);
            this.dtp_fromDate.Name = "dtp_fromDate";
            this.dtp_fromDate.Size = new System.Drawing.Size(96, 20);
            this.dtp_fromDate.TabIndex = 0;
            this.dtp_fromDate.Value = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Từ ngày";
            // 
            // bt_Close
            // 
            this.bt_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Close.Image = global::ReportManager.Properties.Resources.Close_16x161;
            this.bt_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Close.Location = new System.Drawing.Point(879, 47);
            this.bt_Close.Name = "bt_Close";
            this.bt_Close.Size = new System.Drawing.Size(75, 23);
            this.bt_Close.TabIndex = 2;
            this.bt_Close.Text = "Đóng";
            this.bt_Close.UseVisualStyleBackColor = true;
            this.bt_Close.Click += new System.EventHandler(this.bt_Close_Click);
            // 
            // bt_printf
            // 
            this.bt_printf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_printf.Image = global::ReportManager.Properties.Resources.Printer_16x16_21;
            this.bt_printf.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_printf.Location = new System.Drawing.Point(798, 47);
            this.bt_printf.Name = "bt_printf";
            this.bt_printf.Size = new System.Drawing.Size(75, 23);
            this.bt_printf.TabIndex = 1;
            this.bt_printf.Text = "In";
            this.bt_printf.UseVisualStyleBackColor = true;
            this.bt_printf.Click += new System.EventHandler(this.bt_printf_Click);
            // 
            // AppointmentReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(966, 509);
            this.Controls.Add(this.bt_Close);
            this.Controls.Add(this.bt_printf);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.crystalReportViewer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AppointmentReportForm";
            this.Text = "Báo cáo lịch hẹn";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.AppointmentReportForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer;
        private System.Windows.Forms.GroupBox groupBox1;
        private ExControls.ExComboBox cbb_employee;
        private System.Windows.Forms.Label label3;
        private ExControls.ExDateTimePicker dtp_toDate;
        private System.Windows.Forms.Label label2;
        private ExControls.ExDateTimePicker dtp_fromDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_patientID;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_fullName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button bt_Search;
        private System.Windows.Forms.Button bt_printf;
        private System.Windows.Forms.Button bt_Close;
        private System.Windows.Forms.Label label6;
        private ExControls.ExComboBox cbb_State;
    }
}
