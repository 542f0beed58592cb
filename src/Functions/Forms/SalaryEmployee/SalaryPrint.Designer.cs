using System;
using System.Collections.Generic;
using BaseImplementModule.Commons.Forms;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using CommonVariables;
using ISevicesLib;
using ISevicesLib.Factories;
using Entities;
using Communication.Commons.Defines;
using System.Data;
using SupportLibrary.Forms;
using ReportManager.Properties;
using System.IO;

namespace ReportManager.Functions.Forms.SalaryEmployee
{
    public class SalaryPrint : BaseDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        // Environment
        private EnvironmentVars envirment = EnvironmentVars.getEnvironmentVars();
        // Check Trial
        private bool isTrial = EnvironmentVars.getIsTrial();
        // DataSet 
        private SalaryDataSet sa_dataset = new SalaryDataSet();
        // Report
        private SalaryCrystalReport sa_report = new SalaryCrystalReport();

        private int m = 0;
        private int y = 0;

        public SalaryPrint()
        {
            InitializeComponent();
            FunctionID = "MD_08_01";
        }

        private void SalaryPrint_Load(object sender, EventArgs e)
        {
            if (isTrial)
            {
                SalaryViewer.ShowExportButton = false;
                SalaryViewer.ShowPrintButton = false;
            }

            LoadMonthYear();
            SearchByMonth(DateTime.Now.Month, DateTime.Now.Year);

            String day="", month="", year="";

            day = DateTime.Now.Day.ToString();
            if (day.Trim().Length == 1) { day = "0" + day; }
            month = DateTime.Now.Month.ToString();
            if (month.Trim().Length == 1) { month = "0" + month; }
            year = DateTime.Now.Year.ToString();

            sa_dataset.DateCreate.Clear();
            sa_dataset.DateCreate.AddDateCreateRow(day, month, year);

            // Clinic
            Image image = envirment.ClinicInfo.Logo;
            MemoryStream stream = new MemoryStream();
            if (image != null)
            {
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
            }            

            sa_dataset.Clinic.Clear();            
            sa_dataset.Clinic.AddClinicRow(
                stream.ToArray(),
                envirment.ClinicInfo.Address.ToString(),
                envirment.ClinicInfo.PhoneNumber.ToString(),
                envirment.ClinicInfo.Fax.ToString(),
                envirment.ClinicInfo.Email.ToString(),
                envirment.ClinicInfo.WebSite.ToString(),
                envirment.ClinicInfo.ClinicName.ToString());

            

            SalaryByMonth(DateTime.Now.Month, DateTime.Now.Year);

            sa_report.SetDataSource(sa_dataset);
            SalaryViewer.ReportSource = sa_report;

        }

        private void LoadMonthYear()
        {
            List<Month> lstMonth = new List<Month>();
            for (int i = 1; i < 13; i++)
            {
                if (i < 10)
                {
                    lstMonth.Add(new Month("0" + i.ToString(), i));
                }
                else
                {
                    lstMonth.Add(new Month(i.ToString(), i));
                }
            }
            
            cbb_Month.Items.Clear();
            cbb_Month.DisplayMember = "NameM";
            cbb_Month.ValueMember = "ValueM";
            cbb_Month.DataSource = lstMonth;
            
            // Year
            List<Year> lstYear = new List<Year>();
            for (int i = 2000; i < 2100; i++)
            {
                lstYear.Add(new Year(i.ToString(),i));
            }

            cbb_Year.Items.Clear();
            cbb_Year.DisplayMember = "NameY";
            cbb_Year.ValueMember = "ValueY";
            cbb_Year.DataSource = lstYear;
        }

        private void SearchByMonth(int m, int y)
        {
            Month mo = null;
            Year ye = null;

            for (int i = 0; i < cbb_Month.Items.Count; i++)
            {
                mo = cbb_Month.Items[i] as Month;
                if (mo == null)
                {
                    continue;
                }
                if (mo.ValueM == m)
                {
                    cbb_Month.SelectedItem  = mo;
                    break;
                }
            }

            for (int i = 0; i < cbb_Year.Items.Count; i++)
            {
                ye = cbb_Year.Items[i] as Year;
                if (ye == null)
                {
                    continue;
                }
                if (ye.ValueY == y)
                {
                    cbb_Year.SelectedItem = ye;
                    break;
                }
            }
        }

        private String Pay(int isPay)
        {
            String pay = "";
            if (isPay == 0)
            {
                pay = "Chưa trả";
            }
            else if (isPay == 1)
            {
                pay = "Đã trả";
            }

            return pay;
        }
        private void SalaryByMonth(int month, int year)
        {
            IServiceFactory service = AbstractServiceFactory.getServiceFactory();
            IBusinessServices entityServices = service.CreateBusinessServices();

            // Clear dataSet
            sa_dataset.Salary.Clear();

            // Get Employee
            IList<EmployeeEntity> employee = entityServices.SelectAllEmployeeNotPicture();
            String SalaryByWorkTime = "0";
            String AdditionalPayroll = "0";
            String SubtractPayroll = "0";
            String Salary = "0";
            String PayStatus = "";

            PayrollEntity payroll = null;
            SalaryEntity salary = null;
            
            for (int i = 0; i < employee.Count; i++)
            {
                // Salary
                SalaryByWorkTime = Convert.ToString(entityServices.SalaryByDateTime(employee[i], month, year));
                FunctionCommon.ModifyNumber(SalaryByWorkTime, ref SalaryByWorkTime);

                // Additional Payroll
                AdditionalPayroll = Convert.ToString(entityServices.SumAdditionalPayroll(employee[i], month, year));
                FunctionCommon.ModifyNumber(AdditionalPayroll, ref AdditionalPayroll);

                // Subtract Payroll
                SubtractPayroll = Convert.ToString(entityServices.SumSubtractPayroll(employee[i], month, year));
                FunctionCommon.ModifyNumber(SubtractPayroll, ref SubtractPayroll);

                // Payroll
                payroll = entityServices.SelectPayrollById(month, year, employee[i]);

                if (payroll != null)
                {
                    // Salary
                    salary = entityServices.SelectSalaryById_Month_Year(employee[i], month, year);
                    Salary = salary != null ? Convert.ToString(salary.SallaryTotal) : "0";
                    FunctionCommon.ModifyNumber(Salary, ref Salary);

                    PayStatus = Pay(payroll.IsPay);                    
                }
                else
                {
                    Salary = "0";
                    PayStatus = Pay(0);
                }
         
                sa_dataset.Salary.AddSalaryRow(
                    (i+1).ToString(),
                    FunctionCommon.IntIdToString(employee[i].Id),
                    employee[i].FullName,
                    SalaryByWorkTime,
                    AdditionalPayroll,
                    SubtractPayroll,
                    Salary,
                    PayStatus
                    );
            }

            String m = "", y = "";           
            m = month.ToString();
            if (m.Trim().Length == 1) { m = "0" + m; }
            y = year.ToString();

            sa_dataset.DateSalary.Clear();
            sa_dataset.DateSalary.AddDateSalaryRow(m, y);

            SalaryViewer.RefreshReport();
        }
        private void bt_View_Click(object sender, EventArgs e)
        {
            if (m != 0 && y != 0) SalaryByMonth(m, y);
        }
        private void cbb_Month_SelectedIndexChanged(object sender, EventArgs e)
        {
            m = Convert.ToInt32(cbb_Month.SelectedValue);
        }

        private void cbb_Year_SelectedIndexChanged(object sender, EventArgs e)
        {
           y = Convert.ToInt32(cbb_Year.SelectedValue);
        }

        private void bt_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bt_Print_Click(object sender, EventArgs e)
        {
            if (isTrial) { ExMessageBox.Show("Bản Trial không cho phép bạn in", "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
            else
            {
                SalaryViewer.PrintReport();
            }
        }

        #region Windows Form Designer generated code
        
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbb_Month = new System.Windows.Forms.ComboBox();
            this.cbb_Year = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SalaryViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.bt_View = new System.Windows.Forms.Button();
            this.bt_Close = new System.Windows.Forms.Button();
            this.bt_Print = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Xem lương theo tháng";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(135, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Tháng:";
            // 
            // cbb_Month
            // 
            this.cbb_Month.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Month.FormattingEnabled = true;
            this.cbb_Month.Location = new System.Drawing.Point(182, 14);
            this.cbb_Month.Name = "cbb_Month";
            this.cbb_Month.Size = new System.Drawing.Size(66, 21);
            this.cbb_Month.TabIndex = 1;
            this.cbb_Month.SelectedIndexChanged += new System.EventHandler(this.cbb_Month_SelectedIndexChanged);
            // 
            // cbb_Year
            // 
            this.cbb_Year.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_Year.FormattingEnabled = true;
            this.cbb_Year.Location = new System.Drawing.Point(289, 14);
            this.cbb_Year.Name = "cbb_Year";
            this.cbb_Year.Size = new System.Drawing.Size(66, 21);
            this.cbb_Year.TabIndex = 2;
            this.cbb_Year.SelectedIndexChanged += new System.EventHandler(this.cbb_Year_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(254, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Năm";
            // 
            // SalaryViewer
            // 
            this.SalaryViewer.ActiveViewIndex = -1;
            this.SalaryViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SalaryViewer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SalaryViewer.DisplayGroupTree = false;
            this.SalaryViewer.Location = new System.Drawing.Point(-4, 54);
            this.SalaryViewer.Name = "SalaryViewer";
            this.SalaryViewer.SelectionFormula = "";
            this.SalaryViewer.Size = new System.Drawing.Size(768, 390);
            this.SalaryViewer.TabIndex = 4;
            this.SalaryViewer.ViewTimeSelectionFormula = "";
            // 
            // bt_View
            // 
            this.bt_View.Image = global::ReportManager.Properties.Resources.Zoom_16x16;
            this.bt_View.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_View.Location = new System.Drawing.Point(361, 12);
            this.bt_View.Name = "bt_View";
            this.bt_View.Size = new System.Drawing.Size(75, 23);
            this.bt_View.TabIndex = 3;
            this.bt_View.Text = "Xem";
            this.bt_View.UseVisualStyleBackColor = true;
            this.bt_View.Click += new System.EventHandler(this.bt_View_Click);
            // 
            // bt_Close
            // 
            this.bt_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Close.Image = global::ReportManager.Properties.Resources.Close_16x16;
            this.bt_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Close.Location = new System.Drawing.Point(677, 12);
            this.bt_Close.Name = "bt_Close";
            this.bt_Close.Size = new System.Drawing.Size(75, 23);
            this.bt_Close.TabIndex = 6;
            this.bt_Close.Text = "Đóng";
            this.bt_Close.UseVisualStyleBackColor = true;
            this.bt_Close.Click += new System.EventHandler(this.bt_Close_Click);
            // 
            // bt_Print
            // 
            this.bt_Print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Print.Image = global::ReportManager.Properties.Resources.Printer_16x16_21;
            this.bt_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Print.Location = new System.Drawing.Point(596, 12);
            this.bt_Print.Name = "bt_Print";
            this.bt_Print.Size = new System.Drawing.Size(75, 23);
            this.bt_Print.TabIndex = 5;
            this.bt_Print.Text = "In";
            this.bt_Print.UseVisualStyleBackColor = true;
            this.bt_Print.Click += new System.EventHandler(this.bt_Print_Click);
            // 
            // SalaryPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 444);
            this.Controls.Add(this.bt_Print);
            this.Controls.Add(this.bt_Close);
            this.Controls.Add(this.bt_View);
            this.Controls.Add(this.SalaryViewer);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbb_Year);
            this.Controls.Add(this.cbb_Month);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "SalaryPrint";
            this.Text = "Lương nhân viên";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.SalaryPrint_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private CrystalDecisions.Windows.Forms.CrystalReportViewer SalaryViewer;
        private Label label1;
        private Label label2;
        private ComboBox cbb_Month;
        private ComboBox cbb_Year;
        private Label label3;
        private Button bt_View;
        private Button bt_Close;
        private Button bt_Print;
    }
}
