namespace ReportManager.Functions.Forms
{
    partial class PatientotCompletedPayment_Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientotCompletedPayment_Form));
            this.CrystalReportViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtNumberInsurance = new WindowsControlLibrary1.ControlNumberEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cboInsuranceBranch = new ExControls.ExComboBox();
            this.txt_patientName = new System.Windows.Forms.TextBox();
            this.txt_patientId = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_Search = new System.Windows.Forms.Button();
            this.dtp_LastVisit = new ExControls.ExDateTimePicker();
            this.bt_Print = new System.Windows.Forms.Button();
            this.bt_Close = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CrystalReportViewer
            // 
            this.CrystalReportViewer.ActiveViewIndex = -1;
            this.CrystalReportViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CrystalReportViewer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CrystalReportViewer.DisplayGroupTree = false;
            this.CrystalReportViewer.Location = new System.Drawing.Point(3, 99);
            this.CrystalReportViewer.Name = "CrystalReportViewer";
            this.CrystalReportViewer.SelectionFormula = "";
            this.CrystalReportViewer.Size = new System.Drawing.Size(879, 398);
            this.CrystalReportViewer.TabIndex = 4;
            this.CrystalReportViewer.ViewTimeSelectionFormula = "";
            this.CrystalReportViewer.Load += new System.EventHandler(this.CrystalReportViewer_Load);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtNumberInsurance);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cboInsuranceBranch);
            this.groupBox1.Controls.Add(this.txt_patientName);
            this.groupBox1.Controls.Add(this.txt_patientId);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.bt_Search);
            this.groupBox1.Controls.Add(this.dtp_LastVisit);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(684, 81);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tìm kiếm";
            // 
            // txtNumberInsurance
            // 
            this.txtNumberInsurance.AutoSize = true;
            this.txtNumberInsurance.Location = new System.Drawing.Point(125, 46);
            this.txtNumberInsurance.MaxLength = 15;
            this.txtNumberInsurance.Name = "txtNumberInsurance";
            this.txtNumberInsurance.ReadOnly = false;
            this.txtNumberInsurance.Size = new System.Drawing.Size(145, 21);
            this.txtNumberInsurance.TabIndex = 25;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(51, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 13);
            this.label7.TabIndex = 24;
            this.label7.Text = "Số bảo hiểm";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(296, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 13);
            this.label6.TabIndex = 23;
            this.label6.Text = "Hãng bảo hiểm";
            // 
            // cboInsuranceBranch
            // 
            this.cboInsuranceBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInsuranceBranch.FormattingEnabled = true;
            this.cboInsuranceBranch.Location = new System.Drawing.Point(381, 48);
            this.cboInsuranceBranch.Name = "cboInsuranceBranch";
            this.cboInsuranceBranch.ReadOnly = false;
            this.cboInsuranceBranch.Size = new System.Drawing.Size(201, 21);
            this.cboInsuranceBranch.TabIndex = 22;
            this.cboInsuranceBranch.SelectedIndexChanged += new System.EventHandler(this.cboInsuranceBranch_SelectedIndexChanged);
            // 
            // txt_patientName
            // 
            this.txt_patientName.Location = new System.Drawing.Point(476, 21);
            this.txt_patientName.Name = "txt_patientName";
            this.txt_patientName.Size = new System.Drawing.Size(106, 20);
            this.txt_patientName.TabIndex = 10;
            // 
            // txt_patientId
            // 
            this.txt_patientId.Location = new System.Drawing.Point(358, 21);
            this.txt_patientId.Name = "txt_patientId";
            this.txt_patientId.Size = new System.Drawing.Size(67, 20);
            this.txt_patientId.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(431, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Họ tên";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(276, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Mã bệnh nhân";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(137, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Chưa đến khám lại, từ ngày";
            // 
            // bt_Search
            // 
            this.bt_Search.Image = global::ReportManager.Properties.Resources.Zoom_16x16;
            this.bt_Search.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Search.Location = new System.Drawing.Point(588, 48);
            this.bt_Search.Name = "bt_Search";
            this.bt_Search.Size = new System.Drawing.Size(88, 23);
            this.bt_Search.TabIndex = 5;
            this.bt_Search.Text = "&Tìm kiếm";
            this.bt_Search.UseVisualStyleBackColor = true;
            this.bt_Search.Click += new System.EventHandler(this.bt_Search_Click);
            // 
            // dtp_LastVisit
            // 
            this.dtp_LastVisit.Location = new System.Drawing.Point(170, 21);
            this.dtp_LastVisit.Name = "dtp_LastVisit";
            this.dtp_LastVisit.Size = new System.Drawing.Size(100, 20);
            this.dtp_LastVisit.TabIndex = 4;
            this.dtp_LastVisit.Value = null;
            // 
            // bt_Print
            // 
            this.bt_Print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Print.Image = global::ReportManager.Properties.Resources.Printer_16x16_21;
            this.bt_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Print.Location = new System.Drawing.Point(714, 60);
            this.bt_Print.Name = "bt_Print";
            this.bt_Print.Size = new System.Drawing.Size(75, 23);
            this.bt_Print.TabIndex = 6;
            this.bt_Print.Text = "In";
            this.bt_Print.UseVisualStyleBackColor = true;
            this.bt_Print.Click += new System.EventHandler(this.bt_Print_Click);
            // 
            // bt_Close
            // 
            this.bt_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Close.Image = global::ReportManager.Properties.Resources.Close_16x16;
            this.bt_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Close.Location = new System.Drawing.Point(795, 60);
            this.bt_Close.Name = "bt_Close";
            this.bt_Close.Size = new System.Drawing.Size(75, 23);
            this.bt_Close.TabIndex = 7;
            this.bt_Close.Text = "Đóng";
            this.bt_Close.UseVisualStyleBackColor = true;
            this.bt_Close.Click += new System.EventHandler(this.bt_Close_Click);
            // 
            // PatientotCompletedPayment_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(882, 497);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bt_Close);
            this.Controls.Add(this.bt_Print);
            this.Controls.Add(this.CrystalReportViewer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PatientotCompletedPayment_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tổng hợp công nợ theo bệnh nhân";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private CrystalDecisions.Windows.Forms.CrystalReportViewer CrystalReportViewer;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button bt_Print;
        private System.Windows.Forms.Button bt_Close;
        private System.Windows.Forms.Button bt_Search;
        private ExControls.ExDateTimePicker dtp_LastVisit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_patientId;
        private System.Windows.Forms.TextBox txt_patientName;
        private System.Windows.Forms.Label label3;
        private WindowsControlLibrary1.ControlNumberEdit txtNumberInsurance;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private ExControls.ExComboBox cboInsuranceBranch;
    }
}
