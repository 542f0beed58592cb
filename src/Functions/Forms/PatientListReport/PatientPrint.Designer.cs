namespace ReportManager.Functions.Forms.PatientListReport
{
    partial class PatientPrint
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.PatientViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.bt_Print = new System.Windows.Forms.Button();
            this.bt_Close = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNumberInsurance = new WindowsControlLibrary1.ControlNumberEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.cbb_Hothuthat = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboInsuranceBranch = new ExControls.ExComboBox();
            this.cbb_profession = new ExControls.ExComboBox();
            this.txt_oldTo = new CtrlLib.NumEdit();
            this.txt_oldfrom = new CtrlLib.NumEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_patientName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.bt_search = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.dtBirthdayOfPatient = new ExControls.ExDateTimePicker();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PatientViewer
            // 
            this.PatientViewer.ActiveViewIndex = -1;
            this.PatientViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PatientViewer.DisplayGroupTree = false;
            this.PatientViewer.Location = new System.Drawing.Point(0, 85);
            this.PatientViewer.Name = "PatientViewer";
            this.PatientViewer.SelectionFormula = "";
            this.PatientViewer.ShowCloseButton = false;
            this.PatientViewer.ShowGroupTreeButton = false;
            this.PatientViewer.Size = new System.Drawing.Size(1029, 600);
            this.PatientViewer.TabIndex = 1;
            this.PatientViewer.ViewTimeSelectionFormula = "";
            //
            // bt_Print
            // 
            this.bt_Print.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bt_Print.Image = global::ReportManager.Properties.Resources.Printer_16x16_21;
            this.bt_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Print.Location = new System.Drawing.Point(860, 49);
            this.bt_Print.Name = "bt_Print";
            this.bt_Print.Size = new System.Drawing.Size(75, 23);
            this.bt_Print.TabIndex = 2;
            this.bt_Print.Text = "In";
            this.bt_Print.UseVisualStyleBackColor = true;
            this.bt_Print.Click += new System.EventHandler(this.bt_Print_Click);
            //
            // bt_Close
            //
            this.bt_Close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bt_Close.Image = global::ReportManager.Properties.Resources.Close_16x16;
            this.bt_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Close.Location = new System.Drawing.Point(941, 49);
            this.bt_Close.Name = "bt_Close";
            this.bt_Close.Size = new System.Drawing.Size(75, 23);
            this.bt_Close.TabIndex = 3;
            this.bt_Close.Text = "Đóng";
            this.bt_Close.UseVisualStyleBackColor = true;
            this.bt_Close.Click += new System.EventHandler(this.bt_Close_Click);
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.dtBirthdayOfPatient);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtNumberInsurance);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cbb_Hothuthat);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cboInsuranceBranch);
            this.groupBox1.Controls.Add(this.cbb_profession);
            this.groupBox1.Controls.Add(this.txt_oldTo);
            this.groupBox1.Controls.Add(this.txt_oldfrom);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txt_patientName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.bt_search);
            this.groupBox1.Location = new System.Drawing.Point(12, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(842, 72);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tìm kiếm";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(710, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Họ thủ thuật";
            this.label2.Visible = false;
            // 
            // txtNumberInsurance
            // 
            this.txtNumberInsurance.AutoSize = true;
            this.txtNumberInsurance.Location = new System.Drawing.Point(78, 42);
            this.txtNumberInsurance.MaxLength = 15;
            this.txtNumberInsurance.Name = "txtNumberInsurance";
            this.txtNumberInsurance.ReadOnly = false;
            this.txtNumberInsurance.Size = new System.Drawing.Size(110, 21);
            this.txtNumberInsurance.TabIndex = 20;
            //
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "Số bảo hiểm";
            // 
            // cbb_Hothuthat
            // 
            this.cbb_Hothuthat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Hothuthat.DropDownWidth = 230;
            this.cbb_Hothuthat.FormattingEnabled = true;
            this.cbb_Hothuthat.Location = new System.Drawing.Point(782, 12);
            this.cbb_Hothuthat.Name = "cbb_Hothuthat";
            this.cbb_Hothuthat.Size = new System.Drawing.Size(54, 21);
            this.cbb_Hothuthat.TabIndex = 23;
            this.cbb_Hothuthat.Visible = false;
            this.cbb_Hothuthat.SelectedIndexChanged += new System.EventHandler(this.cbb_Hothuthat_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(194, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Hãng bảo hiểm";
            // 
            // cboInsuranceBranch
            // 
            this.cboInsuranceBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInsuranceBranch.FormattingEnabled = true;
            this.cboInsuranceBranch.Location = new System.Drawing.Point(279, 43);
            this.cboInsuranceBranch.Name = "cboInsuranceBranch";
            this.cboInsuranceBranch.ReadOnly = false;
            this.cboInsuranceBranch.Size = new System.Drawing.Size(173, 21);
            this.cboInsuranceBranch.TabIndex = 17;
            this.cboInsuranceBranch.SelectedIndexChanged += new System.EventHandler(this.cboInsuranceBranch_SelectedIndexChanged);
            // 
            // cbb_profession
            // 
            this.cbb_profession.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_profession.FormattingEnabled = true;
            this.cbb_profession.Location = new System.Drawing.Point(279, 14);
            this.cbb_profession.Name = "cbb_profession";
            this.cbb_profession.ReadOnly = false;
            this.cbb_profession.Size = new System.Drawing.Size(173, 21);
            this.cbb_profession.TabIndex = 1;
            this.cbb_profession.SelectedIndexChanged += new System.EventHandler(this.cbb_profession_SelectedIndexChanged);
            // 
            // txt_oldTo
            // 
            this.txt_oldTo.InputType = CtrlLib.NumEdit.NumEditType.Integer;
            this.txt_oldTo.Location = new System.Drawing.Point(606, 43);
            this.txt_oldTo.Max = 200;
            this.txt_oldTo.MaxOfValue = 3.402823E+38F;
            this.txt_oldTo.Min = 0;
            this.txt_oldTo.MinOfValue = -3.402823E+38F;
            this.txt_oldTo.Name = "txt_oldTo";
            this.txt_oldTo.Size = new System.Drawing.Size(32, 20);
            this.txt_oldTo.TabIndex = 3;
            // 
            // txt_oldfrom
            // 
            this.txt_oldfrom.InputType = CtrlLib.NumEdit.NumEditType.Integer;
            this.txt_oldfrom.Location = new System.Drawing.Point(535, 44);
            this.txt_oldfrom.Max = 200;
            this.txt_oldfrom.MaxOfValue = 3.402823E+38F;
            this.txt_oldfrom.Min = 0;
            this.txt_oldfrom.MinOfValue = -3.402823E+38F;
            this.txt_oldfrom.Name = "txt_oldfrom";
            this.txt_oldfrom.Size = new System.Drawing.Size(30, 20);
            this.txt_oldfrom.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(573, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Đến";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(194, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Nghề nghiệp";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(465, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Độ tuổi từ";
            // 
            // txt_patientName
            // 
            this.txt_patientName.Location = new System.Drawing.Point(44, 13);
            this.txt_patientName.Name = "txt_patientName";
            this.txt_patientName.Size = new System.Drawing.Size(144, 20);
            this.txt_patientName.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Họ tên ";
            // 
            // bt_search
            // 
            this.bt_search.Image = global::ReportManager.Properties.Resources.Zoom_16x16;
            this.bt_search.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_search.Location = new System.Drawing.Point(743, 40);
            this.bt_search.Name = "bt_search";
            this.bt_search.Size = new System.Drawing.Size(75, 23);
            this.bt_search.TabIndex = 4;
            this.bt_search.Text = "Tìm";
            this.bt_search.UseVisualStyleBackColor = true;
            this.bt_search.Click += new System.EventHandler(this.bt_search_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(464, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 13);
            this.label8.TabIndex = 27;
            this.label8.Text = "Ngày sinh";
            // 
            // dtBirthdayOfPatient
            // 
            this.dtBirthdayOfPatient.Location = new System.Drawing.Point(535, 15);
            this.dtBirthdayOfPatient.Name = "dtBirthdayOfPatient";
            this.dtBirthdayOfPatient.Size = new System.Drawing.Size(103, 20);
            this.dtBirthdayOfPatient.TabIndex = 28;
            this.dtBirthdayOfPatient.Value = null;
            // 
            // PatientPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 684);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bt_Print);
            this.Controls.Add(this.bt_Close);
            this.Controls.Add(this.PatientViewer);
            this.Name = "PatientPrint";
            this.Text = "Danh sách bệnh nhân";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.PatientPrint_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CrystalDecisions.Windows.Forms.CrystalReportViewer PatientViewer;
        private System.Windows.Forms.Button bt_Print;
        private System.Windows.Forms.Button bt_Close;
        private System.Windows.Forms.GroupBox groupBox1;
        private CtrlLib.NumEdit txt_oldTo;
        private CtrlLib.NumEdit txt_oldfrom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_patientName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button bt_search;
        private ExControls.ExComboBox cbb_profession;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private ExControls.ExComboBox cboInsuranceBranch;
        private WindowsControlLibrary1.ControlNumberEdit txtNumberInsurance;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbb_Hothuthat;
        private System.Windows.Forms.Label label8;
        private ExControls.ExDateTimePicker dtBirthdayOfPatient;

    }
}
