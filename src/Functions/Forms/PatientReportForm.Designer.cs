namespace ReportManager.Functions.Forms
{
    partial class PatientReportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientReportForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbb_ParamACt = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbb_Hothuthat = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cboStatusExamineAct = new System.Windows.Forms.ComboBox();
            this.txt_oldTo = new CtrlLib.NumEdit();
            this.txt_oldfrom = new CtrlLib.NumEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_patientName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.bt_in = new System.Windows.Forms.Button();
            this.dt_EndDay = new ExControls.ExDateTimePicker();
            this.dt_StartDay = new ExControls.ExDateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.crv_patient = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.bt_Print = new System.Windows.Forms.Button();
            this.bt_Close = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbb_ParamACt);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cbb_Hothuthat);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cboStatusExamineAct);
            this.groupBox1.Controls.Add(this.txt_oldTo);
            this.groupBox1.Controls.Add(this.txt_oldfrom);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txt_patientName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.bt_in);
            this.groupBox1.Controls.Add(this.dt_EndDay);
            this.groupBox1.Controls.Add(this.dt_StartDay);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(848, 78);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Thông tin tìm kiếm";
            // 
            // cbb_ParamACt
            // 
            this.cbb_ParamACt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_ParamACt.DropDownWidth = 326;
            this.cbb_ParamACt.FormattingEnabled = true;
            this.cbb_ParamACt.Location = new System.Drawing.Point(549, 44);
            this.cbb_ParamACt.Name = "cbb_ParamACt";
            this.cbb_ParamACt.Size = new System.Drawing.Size(212, 21);
            this.cbb_ParamACt.TabIndex = 55;
            this.cbb_ParamACt.SelectedIndexChanged += new System.EventHandler(this.cbb_ParamACt_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label7.Location = new System.Drawing.Point(490, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 13);
            this.label7.TabIndex = 57;
            this.label7.Text = "Thủ thuật";
            // 
            // cbb_Hothuthat
            // 
            this.cbb_Hothuthat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Hothuthat.DropDownWidth = 230;
            this.cbb_Hothuthat.FormattingEnabled = true;
            this.cbb_Hothuthat.Location = new System.Drawing.Point(322, 46);
            this.cbb_Hothuthat.Name = "cbb_Hothuthat";
            this.cbb_Hothuthat.Size = new System.Drawing.Size(162, 21);
            this.cbb_Hothuthat.TabIndex = 54;
            this.cbb_Hothuthat.SelectedIndexChanged += new System.EventHandler(this.cbb_Hothuthat_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.label8.Location = new System.Drawing.Point(248, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 56;
            this.label8.Text = "Họ thủ thuật";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Trạng thái T.thuật";
            // 
            // cboStatusExamineAct
            // 
            this.cboStatusExamineAct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatusExamineAct.FormattingEnabled = true;
            this.cboStatusExamineAct.Location = new System.Drawing.Point(105, 15);
            this.cboStatusExamineAct.Name = "cboStatusExamineAct";
            this.cboStatusExamineAct.Size = new System.Drawing.Size(119, 21);
            this.cboStatusExamineAct.TabIndex = 0;
            this.cboStatusExamineAct.SelectedIndexChanged += new System.EventHandler(this.cboStatusExamineAct_SelectedIndexChanged);
            // 
            // txt_oldTo
            // 
            this.txt_oldTo.InputType = CtrlLib.NumEdit.NumEditType.Integer;
            this.txt_oldTo.Location = new System.Drawing.Point(733, 17);
            this.txt_oldTo.Max = 200D;
            this.txt_oldTo.MaxOfValue = 3.402823E+38F;
            this.txt_oldTo.Min = 0D;
            this.txt_oldTo.MinOfValue = -3.402823E+38F;
            this.txt_oldTo.Name = "txt_oldTo";
            this.txt_oldTo.Size = new System.Drawing.Size(28, 20);
            this.txt_oldTo.TabIndex = 5;
            // 
            // txt_oldfrom
            // 
            this.txt_oldfrom.InputType = CtrlLib.NumEdit.NumEditType.Integer;
            this.txt_oldfrom.Location = new System.Drawing.Point(669, 18);
            this.txt_oldfrom.Max = 200D;
            this.txt_oldfrom.MaxOfValue = 3.402823E+38F;
            this.txt_oldfrom.Min = 0D;
            this.txt_oldfrom.MinOfValue = -3.402823E+38F;
            this.txt_oldfrom.Name = "txt_oldfrom";
            this.txt_oldfrom.Size = new System.Drawing.Size(25, 20);
            this.txt_oldfrom.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(700, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Đến";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(610, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Độ tuổi từ";
            // 
            // txt_patientName
            // 
            this.txt_patientName.Location = new System.Drawing.Point(105, 44);
            this.txt_patientName.Name = "txt_patientName";
            this.txt_patientName.Size = new System.Drawing.Size(119, 20);
            this.txt_patientName.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Họ tên bệnh nhân";
            // 
            // bt_in
            // 
            this.bt_in.Image = global::ReportManager.Properties.Resources.Zoom_16x16;
            this.bt_in.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_in.Location = new System.Drawing.Point(767, 44);
            this.bt_in.Name = "bt_in";
            this.bt_in.Size = new System.Drawing.Size(75, 23);
            this.bt_in.TabIndex = 6;
            this.bt_in.Text = "Tìm kiếm";
            this.bt_in.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_in.UseVisualStyleBackColor = true;
            this.bt_in.Click += new System.EventHandler(this.button1_Click);
            // 
            // dt_EndDay
            // 
            this.dt_EndDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dt_EndDay.Location = new System.Drawing.Point(490, 16);
            this.dt_EndDay.Name = "dt_EndDay";
            this.dt_EndDay.Size = new System.Drawing.Size(101, 20);
            this.dt_EndDay.TabIndex = 2;
            this.dt_EndDay.Value = null;
            // 
            // dt_StartDay
            // 
            this.dt_StartDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dt_StartDay.Location = new System.Drawing.Point(322, 17);
            this.dt_StartDay.Name = "dt_StartDay";
            this.dt_StartDay.Size = new System.Drawing.Size(100, 20);
            this.dt_StartDay.TabIndex = 1;
            this.dt_StartDay.Value = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(431, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Đến ngày";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(228, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Thực hiện từ ngày";
            // 
            // crv_patient
            // 
            this.crv_patient.ActiveViewIndex = -1;
            this.crv_patient.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.crv_patient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crv_patient.DisplayGroupTree = false;
            this.crv_patient.Location = new System.Drawing.Point(-1, 88);
            this.crv_patient.Name = "crv_patient";
            this.crv_patient.SelectionFormula = "";
            this.crv_patient.Size = new System.Drawing.Size(1031, 648);
            this.crv_patient.TabIndex = 3;
            this.crv_patient.ViewTimeSelectionFormula = "";
            // 
            // bt_Print
            // 
            this.bt_Print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Print.Image = global::ReportManager.Properties.Resources.Printer_16x16_21;
            this.bt_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Print.Location = new System.Drawing.Point(870, 49);
            this.bt_Print.Name = "bt_Print";
            this.bt_Print.Size = new System.Drawing.Size(75, 23);
            this.bt_Print.TabIndex = 1;
            this.bt_Print.Text = "In";
            this.bt_Print.UseVisualStyleBackColor = true;
            this.bt_Print.Click += new System.EventHandler(this.bt_Print_Click);
            // 
            // bt_Close
            // 
            this.bt_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Close.Image = global::ReportManager.Properties.Resources.Close_16x16;
            this.bt_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Close.Location = new System.Drawing.Point(949, 49);
            this.bt_Close.Name = "bt_Close";
            this.bt_Close.Size = new System.Drawing.Size(75, 23);
            this.bt_Close.TabIndex = 2;
            this.bt_Close.Text = "Đóng";
            this.bt_Close.UseVisualStyleBackColor = true;
            this.bt_Close.Click += new System.EventHandler(this.bt_Close_Click);
            // 
            // PatientReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1030, 736);
            this.Controls.Add(this.bt_Print);
            this.Controls.Add(this.bt_Close);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.crv_patient);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PatientReportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Báo cáo tổng hợp thủ thuật của bệnh nhân";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bt_in;
        private ExControls.ExDateTimePicker dt_EndDay;
        private ExControls.ExDateTimePicker dt_StartDay;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crv_patient;
        private System.Windows.Forms.Button bt_Close;
        private System.Windows.Forms.Button bt_Print;
        private System.Windows.Forms.TextBox txt_patientName;
        private System.Windows.Forms.Label label3;
        private CtrlLib.NumEdit txt_oldTo;
        private CtrlLib.NumEdit txt_oldfrom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cboStatusExamineAct;
        private System.Windows.Forms.ComboBox cbb_ParamACt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbb_Hothuthat;
        private System.Windows.Forms.Label label8;
    }
}
