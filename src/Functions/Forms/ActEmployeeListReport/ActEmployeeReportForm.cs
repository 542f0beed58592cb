/*
 * Builds a Crystal report of performed acts grouped by doctor and shows it in an embedded viewer.
 * LoadData fills the employee combo, sets both date pickers to now and builds the first report.
 * The search button and any employee selection change rebuild it through PrintReport. PrintReport
 * gathers clinic header data and fetches acts for the picked date range, or every act with State 1
 * when there is no range. It narrows them to the selected doctor, then adds one row per act plus a
 * total and the period. The print button only prints what the viewer already holds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BaseImplementModule.Commons.Forms;
using Entities;
using BaseImplementModule.Commons.Entities;
using ISevicesLib;
using ISevicesLib.Factories;
using CrystalDecisions.Shared;
using System.IO;
using CommonVariables;
using System.Collections;
using ExControls;
using Communication.Commons.Defines;
namespace ReportManager.Functions.Forms.ActEmployeeListReport
{
    public class ActEmployeeReportForm : BaseDialog
    {
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crv_ActEmployee;
        private GroupBox groupBox1;
        private Label label2;
        private Label label1;
        /// <summary>
        /// Sits beside the "đến ngày" label, so it holds the end of the range. It starts null from
        /// InitializeComponent until LoadData sets it.
        /// </summary>
        private ExDateTimePicker dtp_DateForm;
        /// <summary>
        /// Sits beside the "Ngày thực hiện từ" label at the left, so it holds the start of the
        /// range and is passed first to the date query.
        /// </summary>
        private ExDateTimePicker dtp_DayTo;
        private Button bt_Search;
        private Button bt_Print;
        private Button bt_Close;
        protected ExComboBox cbb_Employee;
        protected Label label11;
        private IContainer components = null;
        public ActEmployeeReportForm() {
            this.InitializeComponent();
            this.FunctionID = "MD_08_01";
        }
        /// <summary>
        /// Asks the factory for a new business-service object on every call. PrintReport calls it
        /// several times per act row.
        /// </summary>
        private IBusinessServices BussiService()
        {
            AbstractServiceFactory sFactory = AbstractServiceFactory.getServiceFactory();
            IBusinessServices bService = sFactory.CreateBusinessServices();
            return bService;
        }

        private IList<Examination_ActEntity> GetListExamine_ActEmployee(DateTime stastDay, DateTime endDay)
        {
            IList<Examination_ActEntity> dc = BussiService().GetListExamine_ActEmployee(stastDay, endDay);

            return dc;
        }
        /// <summary>
        /// InitCbbEmployee runs before the dates are set. If setting the combo's index raises
        /// SelectedIndexChanged, a report is built while both pickers are still null, so it takes
        /// the all-acts path. The final PrintReport below then uses today's date for both ends.
        /// </summary>
        public override void LoadData()
        {
            this.InitCbbEmployee();
            this.dtp_DayTo.Value = DateTime.Now;
            this.dtp_DateForm.Value = DateTime.Now;
            
            PrintReport();
        }
        public virtual void InitCbbEmployee()
        {
            cbb_Employee.Items.Clear();
            IList<EmployeeEntity> listEmployee = this.LoadDoctorDataForSearch();
            // The blank first entry is a string, not an EmployeeEntity, so selecting it makes
            // PrintReport skip the doctor filter.
            this.cbb_Employee.Items.Add("");
            if (listEmployee != null)
            {
                for (int i = 0; i < listEmployee.Count; i++)
                {
                    cbb_Employee.Items.Add(listEmployee[i]);
                }
            }
            cbb_Employee.SelectedIndex = 0;
            cbb_Employee.sortItems(false);
            // Users whose group has GroupState 2, the same state the list is loaded with, start
            // with their own name selected.
            if (Module.Mainframe.getUser().Group.GroupState == 2)
            {
                cbb_Employee.Text = Module.Mainframe.getUser().Employee.FullName;
            }
        }
        /// <summary>
        /// Selects the entry whose Id matches entity, or the blank entry for null. An entity not
        /// yet listed is inserted at index 1, just after the blank entry, and selected.
        /// </summary>
        public virtual void setEmployee(EmployeeEntity entity)
        {
            if (entity == null)
            {
                cbb_Employee.SelectedIndex = 0;
            }
            else
            {
                EmployeeEntity cmp = null;
                for (int i = 0; i < cbb_Employee.Items.Count; ++i)
                {
                    cmp = cbb_Employee.Items[i] as EmployeeEntity;
                    if (cmp == null) continue;
                    if (cmp.Id == entity.Id)
                    {
                        cbb_Employee.SelectedItem = cmp;
                        return;
                    }
                }
                cbb_Employee.Items.Insert(1, entity);
                cbb_Employee.SelectedItem = entity;
            }
        }
        public virtual IList<EmployeeEntity> LoadDoctorDataForSearch()
        {
            IList<EmployeeEntity> listEmployee;
            AbstractServiceFactory sFactory = AbstractServiceFactory.getServiceFactory();
            IBusinessServices bService = sFactory.CreateBusinessServices();
            // Either exception type is shown in a message box and replaced by an empty list. The
            // combo still gets its blank entry, and callers never receive null from here.
            try
            {
                listEmployee = bService.SelectEmployeeByGroupState(2);
            }
            catch (AppcationExceptions.CommonException ex)
            {
                SupportLibrary.Forms.ExMessageBox.Show(Translator.ExceptionTranslator.Translate(ex), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
                listEmployee = new List<EmployeeEntity>();
            }
            catch (System.Exception ex)
            {
                SupportLibrary.Forms.ExMessageBox.Show(Translator.ExceptionTranslator.UnknowException(ex), "Đa Khoa Số", MessageBoxButtons.OK, MessageBoxIcon.Error);
                listEmployee = new List<EmployeeEntity>();
            }
            return listEmployee;
        }
        private void bt_Search_Click(object sender, EventArgs e)
        {
            PrintReport();
        }
        private void PrintReport()
        {
            DS_ActEmployee dsPrint = new DS_ActEmployee();
            Act_EmployeeReport rpt = new Act_EmployeeReport();
            string dayCreate = "";
            string monthCreate = "";
            string yearCreate = "";
            // Day and month are left-padded to two digits before going into the header row, e.g.
            // day 5 becomes "05".
            dayCreate = DateTime.Now.Day.ToString();
            if (dayCreate.Trim().Length == 1) dayCreate = "0" + dayCreate;
            monthCreate = DateTime.Now.Month.ToString();
            if (monthCreate.Trim().Length == 1)
            {
                if (Convert.ToInt32(DateTime.Now.Year.ToString()) > 2)
                {
                    monthCreate = "0" + monthCreate;
                }
            }
            yearCreate = DateTime.Now.Year.ToString();

            CommonVariables.ClinicInfoEntity cInfo = CommonVariables.EnvironmentVars.getClinicInfo();
            System.Drawing.Image imgLogo = cInfo.Logo;
            // The logo is stored as PNG bytes. If saving fails, the stream is replaced by an empty
            // one, so the row gets an empty byte array instead of partial data. Without a logo the
            // column gets null.
            if (imgLogo != null)
            {
                MemoryStream ms = new MemoryStream();
                try
                {
                    imgLogo.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                }
                catch
                {
                    ms = new MemoryStream();
                }
                dsPrint.Surgery.AddSurgeryRow(cInfo.ClinicName, cInfo.Address, cInfo.PhoneNumber, cInfo.Fax, cInfo.Email, cInfo.WebSite
               , ms.ToArray(), cInfo.Province, dayCreate, monthCreate, yearCreate);
            }
            else
            {

                dsPrint.Surgery.AddSurgeryRow(cInfo.ClinicName, cInfo.Address, cInfo.PhoneNumber, cInfo.Fax, cInfo.Email, cInfo.WebSite
               , null, cInfo.Province, dayCreate, monthCreate, yearCreate);
            }

            IList<Examination_ActEntity> listActExamien = new List<Examination_ActEntity>();
            // Both pickers must hold a value to query by range. The start comes from dtp_DayTo and
            // the end from dtp_DateForm, matching their on-screen labels.
            if (this.dtp_DateForm.Value.HasValue && this.dtp_DayTo.Value.HasValue)
            {
                listActExamien = GetListExamine_ActEmployee(this.dtp_DayTo.Value.Value, this.dtp_DateForm.Value.Value);
            }
            else
            {
                IList<Examination_ActEntity> listExamine_Act = new List<Examination_ActEntity>();
                listExamine_Act = BussiService().SelectAllExamination_Act(true);
                if (listExamine_Act != null)
                {
                    for (int i = 0; i < listExamine_Act.Count; i++)
                    {
                        if (listExamine_Act[i].State == 1)
                        {
                            listActExamien.Add(listExamine_Act[i]);
                        }
                    }
                }
            }

            IList<Examination_ActEntity> listActExamien2 = new List<Examination_ActEntity>();
            // When no doctor is chosen, SelectedItem is null or the blank string entry, and the
            // full list is used as it is.
            EmployeeEntity selEmployee = cbb_Employee.SelectedItem as EmployeeEntity;
            if (selEmployee != null)
            {
                for (int i = 0; i < listActExamien.Count; i++)
                {
                    if (listActExamien[i].Doctor.Id == selEmployee.Id)
                    {
                        listActExamien2.Add(listActExamien[i]);
                    }
                }
            }
            else
            {
                listActExamien2 = listActExamien;
            }

            ExaminationEntity exanit = null;
            PatientEntity patient = null;
            decimal totalPrice = new decimal(0);
            int j = 0;
            if (listActExamien2 != null && listActExamien2.Count > 0)
            {
                int i2 = 0;
                // Only acts with a ParamAct produce a row, and each costs two service calls to
                // reach the patient through its examination. j numbers the rows from 1. With three
                // acts where the second lacks a ParamAct, the rows are numbered 1 and 2 and
                // totalPrice sums those two prices.
                for (int i = 0; i < listActExamien2.Count; i++)
                {
                    string nameAct = "";
                    if (listActExamien2[i].ParamAct != null)
                    {
                        nameAct = "";
                        if (listActExamien2[i].ParamAct != null)
                        {
                            nameAct = listActExamien2[i].ParamAct.ParamActName;
                        }
                        exanit = BussiService().SelectExaminationById(listActExamien2[i].ExaminationID, true);
                        patient = BussiService().SelectPatientById(exanit.PatientID, true);
                        j = j + 1;
                        dsPrint.Act_Employee.AddAct_EmployeeRow(listActExamien2[i].Doctor.Id.ToString(), listActExamien2[i].Doctor.FullName, listActExamien2[i].Id.ToString()
                            , nameAct, listActExamien2[i].Price, FunctionCommon.IntIdToString(patient.Id)
                            , patient.FullName, listActExamien2[i].Description, j.ToString(), listActExamien2[i].Promotion);
                        totalPrice = totalPrice + listActExamien2[i].Price;
                        i2 = i2 + 1;
                    }
                }
                // A single blank row is added when no act produced a row, both here and in the
                // empty-list branch below, so the report still has a detail row to show.
                if (i2 == 0)
                {
                    dsPrint.Act_Employee.AddAct_EmployeeRow("", "", "", ""
                            , new decimal(0), "", "", "", "", new decimal(0));
                }
            }
            else
            {
                dsPrint.Act_Employee.AddAct_EmployeeRow("", "", "", ""
                                , new decimal(0), "", "", "", "", new decimal(0));
            }
        
            string pMoney = "";
            // pMoney is filled by ModifyNumber from the total's string form before it goes into
            // the amount row.
            Communication.Commons.Defines.FunctionCommon.ModifyNumber(totalPrice.ToString(), ref pMoney);
            // The amount row, carrying the total and both period dates, is only added when both
            // dates are set.
            if (this.dtp_DayTo.Value.HasValue && this.dtp_DateForm.Value.HasValue)
            {
                dsPrint.PriceAmoun.AddPriceAmounRow(pMoney, this.dtp_DayTo.Value.Value.ToString("dd/MM/yyyy"), this.dtp_DateForm.Value.Value.ToString("dd/MM/yyyy"));
            }
            
            rpt.SetDataSource(dsPrint);
            crv_ActEmployee.ReportSource = rpt;
        }

        /// <summary>
        /// Prints the report already in the viewer without rebuilding it. Changed dates only take
        /// effect after a search, since the pickers have no change handler.
        /// </summary>
        private void bt_Print_Click(object sender, EventArgs e)
        {
            crv_ActEmployee.PrintReport();
        }

        private void bt_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each selection change rebuilds the whole report, including every service call made for
        /// the rows.
        /// </summary>
        private void cbb_Employee_SelectedIndexChanged(object sender, EventArgs e)
        {
            PrintReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form. The viewer sits under the search group box at y 67 and is anchored on
        /// all sides, so it grows with the maximized window. The print and close buttons stay
        /// anchored top-right. Button and combo event handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActEmployeeReportForm));
            this.crv_ActEmployee = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.groupBox1 = new GroupBox();
            this.cbb_Employee = new ExComboBox();
            this.label11 = new Label();
            this.bt_Search = new Button();
            this.dtp_DateForm = new ExDateTimePicker();
            this.dtp_DayTo = new ExDateTimePicker();
            this.label2 = new Label();
            this.label1 = new Label();
            this.bt_Print = new Button();
            this.bt_Close = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // crv_ActEmployee
            // 
            this.crv_ActEmployee.ActiveViewIndex = -1;
            this.crv_ActEmployee.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.crv_ActEmployee.BorderStyle = BorderStyle.FixedSingle;
            this.crv_ActEmployee.DisplayGroupTree = false;
            this.crv_ActEmployee.Location = new Point(0, 67);
            this.crv_ActEmployee.Name = "crv_ActEmployee";
            this.crv_ActEmployee.SelectionFormula = "";
            this.crv_ActEmployee.Size = new Size(955, 398);
            this.crv_ActEmployee.TabIndex = 0;
            this.crv_ActEmployee.ViewTimeSelectionFormula = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbb_Employee);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.bt_Search);
            this.groupBox1.Controls.Add(this.dtp_DateForm);
            this.groupBox1.Controls.Add(this.dtp_DayTo);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(743, 49);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Thông tin tìm kiếm";
            // 
            // cbb_Employee
            // 
            this.cbb_Employee.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbb_Employee.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbb_Employee.FormattingEnabled = true;
            this.cbb_Employee.Location = new Point(445, 18);
            this.cbb_Employee.Name = "cbb_Employee";
            this.cbb_Employee.ReadOnly = false;
            this.cbb_Employee.Size = new Size(131, 21);
            this.cbb_Employee.TabIndex = 11;
            this.cbb_Employee.SelectedIndexChanged += new EventHandler(this.cbb_Employee_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.Transparent;
            this.label11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(382, 22);
            this.label11.Name = "label11";
            this.label11.Size = new Size(56, 13);
            this.label11.TabIndex = 12;
            this.label11.Text = "Nhân viên";
            // 
            // bt_Search
            // 
            this.bt_Search.Image = global::ReportManager.Properties.Resources.Zoom_16x16;
            this.bt_Search.ImageAlign = ContentAlignment.MiddleLeft;
            this.bt_Search.Location = new Point(645, 16);
            this.bt_Search.Name = "bt_Search";
            this.bt_Search.Size = new Size(75, 25);
            this.bt_Search.TabIndex = 3;
            this.bt_Search.Text = "Tìm";
            this.bt_Search.UseVisualStyleBackColor = true;
            this.bt_Search.Click += new EventHandler(this.bt_Search_Click);
            // 
            // dtp_DateForm
            // 
            this.dtp_DateForm.Location = new Point(267, 18);
            this.dtp_DateForm.Name = "dtp_DateForm";
            this.dtp_DateForm.Size = new Size(100, 20);
            this.dtp_DateForm.TabIndex = 2;
            this.dtp_DateForm.Value = null;
            // 
            // dtp_DayTo
            // 
            this.dtp_DayTo.Location = new Point(103, 18);
            this.dtp_DayTo.Name = "dtp_DayTo";
            this.dtp_DayTo.Size = new Size(100, 20);
            this.dtp_DayTo.TabIndex = 1;
            this.dtp_DayTo.Value = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(209, 22);
            this.label2.Name = "label2";
            this.label2.Size = new Size(52, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "đến ngày";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(91, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Ngày thực hiện từ";
            // 
            // bt_Print
            // 
            this.bt_Print.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.bt_Print.Image = global::ReportManager.Properties.Resources.Printer_16x16_21;
            this.bt_Print.ImageAlign = ContentAlignment.MiddleLeft;
            this.bt_Print.Location = new Point(789, 29);
            this.bt_Print.Name = "bt_Print";
            this.bt_Print.Size = new Size(75, 25);
            this.bt_Print.TabIndex = 2;
            this.bt_Print.Text = "In";
            this.bt_Print.UseVisualStyleBackColor = true;
            this.bt_Print.Click += new EventHandler(this.bt_Print_Click);
            // 
            // bt_Close
            // 
            this.bt_Close.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.bt_Close.Image = global::ReportManager.Properties.Resources.Close_16x16;
            this.bt_Close.ImageAlign = ContentAlignment.MiddleLeft;
            this.bt_Close.Location = new Point(870, 29);
            this.bt_Close.Name = "bt_Close";
            this.bt_Close.Size = new Size(75, 25);
            this.bt_Close.TabIndex = 3;
            this.bt_Close.Text = "Thoát";
            this.bt_Close.UseVisualStyleBackColor = true;
            this.bt_Close.Click += new EventHandler(this.bt_Close_Click);
            // 
            // ActEmployeeReportForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(955, 465);
            this.Controls.Add(this.bt_Close);
            this.Controls.Add(this.bt_Print);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.crv_ActEmployee);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ActEmployeeReportForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Báo cáo tổng hợp thủ thật theo nhân viên";
            this.WindowState = FormWindowState.Maximized;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
