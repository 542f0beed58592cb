/*
 * Shows the employee list as a Crystal report that the user can filter and print. On load, Init
 * fills the group and sex combo boxes and sets the join-date checkboxes. LoadData then fetches all
 * employees into em_list and sets both date pickers to today. Last, LoadReport builds an
 * EmployeeDataSet from the clinic info, today's date and the employees that pass validEmployee.
 * The search button reruns only LoadReport, so every search filters the list fetched once at load.
 * validEmployee takes the parsed salary bounds as arguments and reads the combo, checkbox and
 * picker values directly, querying services for each employee.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseImplementModule.Commons.Forms;
using CommonVariables;
using CrystalDecisions.CrystalReports.Engine;
using Entities;
using Entities.Commons;
using ISevicesLib;
using ISevicesLib.Factories;
using ReportManager.Properties;
using SupportLibrary.Forms;
using ControlLibrary;
using Communication.Commons.Defines;


namespace ReportManager.Functions.Forms.EmployeeListReport
{
    public class EmployeePrint : BaseDialog
    {
        #region Contructor
        private IContainer components = null;
        /// <summary>
        /// Supplies the clinic logo, contacts and name that LoadReport writes into the report's
        /// Clinic table.
        /// </summary>
        private EnvironmentVars envirment = EnvironmentVars.getEnvironmentVars();
        private CrystalDecisions.Windows.Forms.CrystalReportViewer EmployeeViewer;
        private Button bt_Print;
        private Button bt_Close;
        private GroupBox groupBox1;
        private Label label1;
        private ExControls.ExComboBox cbb_sex;
        private Label label2;
        private ExControls.ExComboBox cbb_group;
        private ExControls.ExDateTimePicker dtp_ToDate;
        private CheckBox cb_toDate;
        private ExControls.ExDateTimePicker dtp_fromDate;
        private CheckBox cb_fromDate;
        private Label label3;
        private TextBoxEditorControl.TextBoxEditor txt_SalaryTo;
        private TextBoxEditorControl.TextBoxEditor txt_SalaryFrom;
        private Label label5;
        private Label label4;
        private Button bt_search;
        /// <summary>
        /// Filled once by LoadData and filtered again on each LoadReport without a refetch;
        /// starting empty means a LoadReport before LoadData yields an empty report.
        /// </summary>
        private IList<EmployeeEntity> em_list = new List<EmployeeEntity>();

        public EmployeePrint()
        {
            InitializeComponent();
            FunctionID = "MD_08_01";
        }
        #endregion

        #region Function
        /// <summary>
        /// Loads the report.
        /// </summary>
        private void LoadReport()
        {
            // -1 means no lower bound. validEmployee applies a bound only when it is above 0, so
            // blank text, "0" and this default all leave salary unfiltered.
            decimal salaryFrom = -1;
            if (txt_SalaryFrom.Text.Trim() != "")
            {
                // Text that is not a number or is negative shows an error and returns before any
                // report object is built, so the viewer keeps its previous report.
                if (!decimal.TryParse(txt_SalaryFrom.Text.Trim(), out salaryFrom) || salaryFrom < 0)
                {
                    ExMessageBox.Show("Hãy nhập thông tin mức lương tìm kiếm.\n Mức lương nhân viên là số lớn hơn 0", "Đa Khoa Số", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    return;
                }
            }
            decimal salaryTo = -1;
            if (txt_SalaryTo.Text.Trim() != "")
            {
                // The two bounds are not checked against each other: from 100 and to 50 require a
                // salary of at least 100 and at most 50, so the report comes out empty.
                if (!decimal.TryParse(txt_SalaryTo.Text.Trim(), out salaryTo) || salaryTo < 0)
                {
                    ExMessageBox.Show("Hãy nhập thông tin mức lương tìm kiếm.\n Mức lương nhân viên là số lớn hơn 0", "Đa Khoa Số", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    return;
                }
            }
            EmployeeDataSet ds = new EmployeeDataSet();
            EmployeeCrystalReport rpt = new EmployeeCrystalReport();
            string dayCreate = "";
            string monthCreate = "";
            string yearCreate = "";
            // Pads day and month to two digits, e.g. day 5 becomes "05"; the year is used as it
            // is.
            dayCreate = DateTime.Now.Day.ToString();
            if (dayCreate.Trim().Length == 1)
            {
                dayCreate = "0" + dayCreate;
            }
            monthCreate = DateTime.Now.Month.ToString();
            if (monthCreate.Trim().Length == 1)
            {
                monthCreate = "0" + monthCreate;
            }
            yearCreate = DateTime.Now.Year.ToString();
            ds.DateCreate.AddDateCreateRow(dayCreate, monthCreate, yearCreate);


            Image pic = envirment.ClinicInfo.Logo;

            System.IO.MemoryStream memStream = new System.IO.MemoryStream();
            // With no logo nothing is written, so the image column gets an empty array and the
            // Clinic row is still added.
            if (pic != null)
            {
                pic.Save(memStream, System.Drawing.Imaging.ImageFormat.Bmp);
            }
            // ToArray gives only the bytes of the saved bitmap. Every clinic field is
            // ToString()'d, so a null one throws here.
            ds.Clinic.AddClinicRow(memStream.ToArray(),
                                          envirment.ClinicInfo.Address.ToString(),
                                          envirment.ClinicInfo.PhoneNumber.ToString(),
                                          envirment.ClinicInfo.Fax.ToString(),
                                          envirment.ClinicInfo.Email.ToString(),
                                          envirment.ClinicInfo.WebSite.ToString(),
                                          envirment.ClinicInfo.ClinicName.ToString());

            int index;
            if (em_list.Count > 0)
            {
                // index counts only the rows that pass the filter, so numbering runs 1..n with no
                // gaps; if the 2nd of 3 employees is filtered out, the other two get 1 and 2.
                index = 0;
                for (int i = 0; i < em_list.Count; i++)
                {
                    string sex = "";
                    // Sex value 1 gets the first label and any other value gets the second,
                    // matching the values LoadSexData gives its SexEntity items.
                    if(em_list[i].Sex.ToString().Equals("1"))
                    {
                        sex = "Nam";
                    }
                    else
                    {
                        sex = "Nữ";
                    }
                    // Each check queries services for the salary and, with a group selected, for
                    // the user, so one report makes several service calls per employee.
                    if (!validEmployee(em_list[i], salaryFrom, salaryTo))
                    {
                        continue;
                    }
                    index++;
                    // GroupName looks up a user by the employee's Id, so an employee without a
                    // matching user gets an empty group column.
                    ds.Employee.AddEmployeeRow(FunctionCommon.IntIdToString(em_list[i].Id), em_list[i].FullName,
                                            FunctionCommon.DateTimeToString(em_list[i].Birthday),
                                            em_list[i].IdentityCard, em_list[i].Address, em_list[i].Phone,
                                            em_list[i].MobiPhone, GroupName(em_list[i].Id), index.ToString(),
                                            FunctionCommon.DateTimeToString(em_list[i].DateJoin), sex.ToString());

                }
            }
            // A new report object replaces the old one on each run, so the viewer shows only the
            // latest filter result.
            rpt.SetDataSource(ds);
            EmployeeViewer.ReportSource = rpt;
        }
        private void Init()
        {
            // The from-date filter starts off and the to-date filter starts on, so the first
            // report lists employees who joined up to today (LoadData sets the to-picker to now).
            cb_fromDate.Checked = false;
            // Setting Checked to the value it already has raises no CheckedChanged, so Enabled is
            // synced here by hand.
            dtp_fromDate.Enabled = cb_fromDate.Checked;

            cb_toDate.Checked = true;
            dtp_ToDate.Enabled = cb_toDate.Checked;

            InitGroup();
            LoadSexData();
        }
        public void LoadSexData()
        {
            // The blank entry is a plain string, so selecting it makes the SexEntity cast in
            // validEmployee give null, which skips the sex filter.
            cbb_sex.Items.Add("");
            cbb_sex.Items.Add(new SexEntity("Nam", 1));
            cbb_sex.Items.Add(new SexEntity("Nữ", 0));
            cbb_sex.SelectedIndex = 0;
            cbb_sex.sortItems(false);
        }
        /// <summary>
        /// Initializes the group.
        /// </summary>
        private void InitGroup()
        {
            // Same blank-string entry as the sex combo: selecting it makes the GroupEntity cast
            // null and turns off the group filter.
            cbb_group.Items.Add("");

            AbstractServiceFactory factory = AbstractServiceFactory.getServiceFactory();
            IPermissionServices permissionServices = factory.CreatePermissionServices();

            IList<GroupEntity> groupList = permissionServices.SelectAllGroup(false);
            for (int i = 0; i < groupList.Count; i++)
            {
                cbb_group.Items.Add(groupList[i]);
            }
            cbb_group.SelectedIndex = 0;
            cbb_group.sortItems(false);
        }
        /// <summary>
        /// Handles the Load event of the EmployeePrint control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void EmployeePrint_Load(object sender, EventArgs e)
        {
            // The order matters: LoadReport reads the combos filled by Init and the em_list and
            // picker dates set by LoadData.
            Init();
            LoadData();
            LoadReport();
        }
        /// <summary>
        /// Loads the data.
        /// </summary>
        private void LoadData()
        {
            AbstractServiceFactory factory = AbstractServiceFactory.getServiceFactory();
            IBusinessServices iBusinessServices = factory.CreateBusinessServices();
            // This is the only employee fetch, so searching never picks up changes made after the
            // dialog loaded.
            em_list = iBusinessServices.SelectAllEmployeeNotPicture();

            // The designer leaves both pickers null, and a null picker with its box checked
            // rejects every employee, so these values are required before the first LoadReport.
            dtp_fromDate.Value = DateTime.Now;
            dtp_ToDate.Value = DateTime.Now;
        }
        private string GroupName(int id)
        {
            AbstractServiceFactory factory = AbstractServiceFactory.getServiceFactory();
            IBusinessServices iBusinessServices = factory.CreateBusinessServices();
            IPermissionServices permissionServices = factory.CreatePermissionServices();
            UserEntity user = null;
            string name = "";
            // Keyed by the employee's Id, the same key validEmployee uses for its group filter.
            user = permissionServices.SelectUserById(id);
            if (user != null)
                name = user.Group.GroupName;
            return name;
        }
        /// <summary>
        /// Handles the Click event of the bt_Close control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void bt_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Handles the Click event of the bt_Print control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void bt_Print_Click(object sender, EventArgs e)
        {
            // The viewer's own print button is hidden in the designer, so on this form printing
            // goes through this IsReadOnly check.
            if (IsReadOnly)
            {
                ExMessageBox.Show("Bạn không có quyền in báo cáo !");
                return;
            }
            EmployeeViewer.PrintReport();
        }
        /// <summary>
        /// Valids the employee.
        /// </summary>
        /// <param name="employeeEntity">The employee entity.</param>
        /// <param name="salaryFrom">The salary from.</param>
        /// <param name="salaryTo">The salary to.</param>
        /// <returns></returns>
        private bool validEmployee(EmployeeEntity employeeEntity, decimal salaryFrom, decimal salaryTo)
        {
            AbstractServiceFactory factory = AbstractServiceFactory.getServiceFactory();
            IBusinessServices services = factory.CreateBusinessServices();

            // Fetched before any check, even when no salary bound is active.
            SalaryEntity salaryEntity = services.SalaryCurrentOfEmployee(employeeEntity);
            // An employee without a current salary fails any active bound. Both bounds are
            // inclusive, e.g. from 100 keeps a salary of exactly 100.
            if (salaryFrom>0)
            {
                if (salaryEntity == null)
                    return false;
                if (salaryEntity.Salary < salaryFrom)
                    return false;
            }
            if (salaryTo>0)
            {
                if (salaryEntity == null)
                    return false;
                if (salaryEntity.Salary > salaryTo)
                    return false;
            }
            // Group membership is read from the user record that shares the employee's Id; no such
            // user excludes the employee.
            GroupEntity groupEntity = cbb_group.SelectedItem as GroupEntity;
            if (groupEntity != null)
            {
                IPermissionServices permissionServices = factory.CreatePermissionServices();
                UserEntity userEntity = permissionServices.SelectUserById(employeeEntity.Id);
                if (userEntity == null)
                    return false;
                if (userEntity.Group.Id != groupEntity.Id)
                    return false;
            }
            SexEntity sexEntity = cbb_sex.SelectedItem as SexEntity;
            if (sexEntity!=null)
            {
                // Compares the raw Sex value with the item's value, 1 or 0 as set in LoadSexData.
                if (employeeEntity.Sex != sexEntity.Value)
                    return false;
            }
            if (cb_fromDate.Checked)
            {
                // With the box checked, an empty picker rejects every employee rather than
                // ignoring the bound.
                if (this.dtp_fromDate.Value == null)
                    return false;
                // Rebuilds the picked date at midnight so its time part is ignored; a join on the
                // picked day itself is kept.
                if (employeeEntity.DateJoin < new DateTime(this.dtp_fromDate.Value.Value.Year, this.dtp_fromDate.Value.Value.Month, this.dtp_fromDate.Value.Value.Day))
                {
                    return false;
                }
            }
            if (cb_toDate.Checked)
            {
                if (this.dtp_ToDate.Value == null)
                    return false;
                // The upper bound is midnight of the next day and is exclusive, so the whole
                // picked day counts: picking the 5th gives the 6th 00:00, and a join at the 5th
                // 23:00 is kept.
                if (employeeEntity.DateJoin >= new DateTime(this.dtp_ToDate.Value.Value.Year, this.dtp_ToDate.Value.Value.Month, this.dtp_ToDate.Value.Value.Day).AddDays(1))
                {
                    return false;
                }
            }
            return true;
        }
        private void bt_search_Click(object sender, EventArgs e)
        {
            LoadReport();
        }
        protected override void Dispose(bool disposing)
        {
            // Only designer-created components are disposed here; the base dialog handles the
            // rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void cb_fromDate_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the picker usable only while its filter is active; validEmployee itself reads
            // the checkbox, not Enabled.
            dtp_fromDate.Enabled = cb_fromDate.Checked;
        }

        private void cb_toDate_CheckedChanged(object sender, EventArgs e)
        {
            dtp_ToDate.Enabled = cb_toDate.Checked;
        }
        #endregion

        #region Windows designer
        /// <summary>
        /// Lays out the filter group box above the viewer; the viewer hides its print, refresh and
        /// close buttons, and Load is wired to EmployeePrint_Load here.
        /// </summary>
        private void InitializeComponent()
        {
            this.EmployeeViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.bt_Print = new System.Windows.Forms.Button();
            this.bt_Close = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bt_search = new System.Windows.Forms.Button();
            this.txt_SalaryTo = new TextBoxEditorControl.TextBoxEditor();
            this.txt_SalaryFrom = new TextBoxEditorControl.TextBoxEditor();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dtp_ToDate = new ExControls.ExDateTimePicker();
            this.cb_toDate = new System.Windows.Forms.CheckBox();
            this.dtp_fromDate = new ExControls.ExDateTimePicker();
            this.cb_fromDate = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbb_sex = new ExControls.ExComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbb_group = new ExControls.ExComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // EmployeeViewer
            // 
            this.EmployeeViewer.ActiveViewIndex = -1;
            this.EmployeeViewer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.EmployeeViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EmployeeViewer.DisplayGroupTree = false;
            this.EmployeeViewer.Location = new System.Drawing.Point(0, 85);
            this.EmployeeViewer.Name = "EmployeeViewer";
            this.EmployeeViewer.SelectionFormula = "";
            this.EmployeeViewer.ShowCloseButton = false;
            this.EmployeeViewer.ShowGroupTreeButton = false;
            this.EmployeeViewer.ShowPrintButton = false;
            this.EmployeeViewer.ShowRefreshButton = false;
            this.EmployeeViewer.ShowTextSearchButton = false;
            this.EmployeeViewer.Size = new System.Drawing.Size(1028, 384);
            this.EmployeeViewer.TabIndex = 0;
            this.EmployeeViewer.ViewTimeSelectionFormula = "";
            // 
            // bt_Print
            // 
            this.bt_Print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Print.Image = global::ReportManager.Properties.Resources.Printer_16x16_21;
            this.bt_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_Print.Location = new System.Drawing.Point(860, 53);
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
            this.bt_Close.Location = new System.Drawing.Point(941, 53);
            this.bt_Close.Name = "bt_Close";
            this.bt_Close.Size = new System.Drawing.Size(75, 23);
            this.bt_Close.TabIndex = 2;
            this.bt_Close.Text = "Đóng";
            this.bt_Close.UseVisualStyleBackColor = true;
            this.bt_Close.Click += new System.EventHandler(this.bt_Close_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bt_search);
            this.groupBox1.Controls.Add(this.txt_SalaryTo);
            this.groupBox1.Controls.Add(this.txt_SalaryFrom);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.dtp_ToDate);
            this.groupBox1.Controls.Add(this.cb_toDate);
            this.groupBox1.Controls.Add(this.dtp_fromDate);
            this.groupBox1.Controls.Add(this.cb_fromDate);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cbb_sex);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cbb_group);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(830, 67);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tìm kiếm";
            // 
            // bt_search
            // 
            this.bt_search.Image = global::ReportManager.Properties.Resources.Zoom_16x16;
            this.bt_search.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_search.Location = new System.Drawing.Point(734, 40);
            this.bt_search.Name = "bt_search";
            this.bt_search.Size = new System.Drawing.Size(85, 23);
            this.bt_search.TabIndex = 7;
            this.bt_search.Text = "Tìm kiếm";
            this.bt_search.UseVisualStyleBackColor = true;
            this.bt_search.Click += new System.EventHandler(this.bt_search_Click);
            // 
            // txt_SalaryTo
            // 
            this.txt_SalaryTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_SalaryTo.Location = new System.Drawing.Point(606, 40);
            this.txt_SalaryTo.Name = "txt_SalaryTo";
            this.txt_SalaryTo.ReadOnly = false;
            this.txt_SalaryTo.Size = new System.Drawing.Size(96, 20);
            this.txt_SalaryTo.TabIndex = 6;
            // 
            // txt_SalaryFrom
            // 
            this.txt_SalaryFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_SalaryFrom.Location = new System.Drawing.Point(475, 40);
            this.txt_SalaryFrom.Name = "txt_SalaryFrom";
            this.txt_SalaryFrom.ReadOnly = false;
            this.txt_SalaryFrom.Size = new System.Drawing.Size(93, 20);
            this.txt_SalaryFrom.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(574, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "đến";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(400, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Mức lương từ";
            // 
            // dtp_ToDate
            // 
            this.dtp_ToDate.Location = new System.Drawing.Point(277, 40);
            this.dtp_ToDate.Name = "dtp_ToDate";
            this.dtp_ToDate.Size = new System.Drawing.Size(91, 20);
            this.dtp_ToDate.TabIndex = 4;
            this.dtp_ToDate.Value = null;
            // 
            // cb_toDate
            // 
            this.cb_toDate.AutoSize = true;
            this.cb_toDate.Location = new System.Drawing.Point(226, 45);
            this.cb_toDate.Name = "cb_toDate";
            this.cb_toDate.Size = new System.Drawing.Size(45, 17);
            this.cb_toDate.TabIndex = 3;
            this.cb_toDate.Text = "đến";
            this.cb_toDate.UseVisualStyleBackColor = true;
            this.cb_toDate.CheckedChanged += new System.EventHandler(this.cb_toDate_CheckedChanged);
            // 
            // dtp_fromDate
            // 
            this.dtp_fromDate.Location = new System.Drawing.Point(125, 40);
            this.dtp_fromDate.Name = "dtp_fromDate";
            this.dtp_fromDate.Size = new System.Drawing.Size(93, 20);
            this.dtp_fromDate.TabIndex = 4;
            this.dtp_fromDate.Value = null;
            // 
            // cb_fromDate
            // 
            this.cb_fromDate.AutoSize = true;
            this.cb_fromDate.Location = new System.Drawing.Point(84, 43);
            this.cb_fromDate.Name = "cb_fromDate";
            this.cb_fromDate.Size = new System.Drawing.Size(35, 17);
            this.cb_fromDate.TabIndex = 3;
            this.cb_fromDate.Text = "từ";
            this.cb_fromDate.UseVisualStyleBackColor = true;
            this.cb_fromDate.CheckedChanged += new System.EventHandler(this.cb_fromDate_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Ngày vào làm";
            // 
            // cbb_sex
            // 
            this.cbb_sex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_sex.FormattingEnabled = true;
            this.cbb_sex.Location = new System.Drawing.Point(277, 13);
            this.cbb_sex.Name = "cbb_sex";
            this.cbb_sex.ReadOnly = false;
            this.cbb_sex.Size = new System.Drawing.Size(54, 21);
            this.cbb_sex.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(224, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Giới tính";
            // 
            // cbb_group
            // 
            this.cbb_group.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbb_group.FormattingEnabled = true;
            this.cbb_group.Location = new System.Drawing.Point(97, 13);
            this.cbb_group.Name = "cbb_group";
            this.cbb_group.ReadOnly = false;
            this.cbb_group.Size = new System.Drawing.Size(121, 21);
            this.cbb_group.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nhóm nhân viên";
            // 
            // EmployeePrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 467);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bt_Print);
            this.Controls.Add(this.bt_Close);
            this.Controls.Add(this.EmployeeViewer);
            this.Name = "EmployeePrint";
            this.Text = "Danh sách nhân viên";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.EmployeePrint_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
