/*
 * Builds a Crystal Reports appointment report and shows it in the form's viewer, filtered by date
 * range, doctor, patient ID, patient name and appointment state. On load, LoadData sets both date
 * pickers to the current time and fills the employee and state combo boxes, then InitReport binds
 * a new appointment_rp to the dataset from FillDataToReport. FillDataToReport adds the clinic row,
 * fetches appointments for the picked range (or all of them when a date is missing), runs them
 * through Filter and writes one table row per match. The combo handlers copy each selection into
 * SelectedEmployee and State, which Filter reads later.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Entities;
using System.Collections;
using ISevicesLib.Factories;
using ISevicesLib;
using Communication.Supports;
using Entities.Commons;
using Entities.Utils;
using Communication.Commons.Defines;

namespace ReportManager.Functions.Forms.Reports
{
    public partial class AppointmentReportForm : BaseImplementModule.Commons.Forms.BaseDialog
    {
        /// <summary>
        /// Filter reads this; null or a Value below zero turns state filtering off.
        /// </summary>
        public AppointmentStateEntity State
        {
            get { return _State; }
            set { _State = value; }
        }
        private AppointmentStateEntity _State = null;
        /// <summary>
        /// Null when the blank first item (a plain string) is selected, because the as cast in the
        /// change handler fails; null turns doctor filtering off.
        /// </summary>
        public EmployeeEntity SelectedEmployee
        {
            get { return _SelectedEmployee; }
            set { _SelectedEmployee = value; }
        }
        private EmployeeEntity _SelectedEmployee = null;

        /// <summary>
        /// The picker value is nullable, so reading this while the picker is empty throws
        /// InvalidOperationException.
        /// </summary>
        public DateTime FromDate
        {
            get
            {
                return dtp_fromDate.Value.Value;
            }
            set
            {
                dtp_fromDate.Value = value;
            }
        }
        public DateTime ToDate
        {
            get
            {
                return dtp_toDate.Value.Value;
            }
            set
            {
                dtp_toDate.Value = value;
            }
        }

        /// <summary>
        /// Virtual, so a subclass can supply appointments from another source; the result may be
        /// null, which Filter passes back as null.
        /// </summary>
        public virtual IList<AppointmentEntity> LoadAppointmentData(DateTime from, DateTime to)
        {
            AbstractServiceFactory aFactory = AbstractServiceFactory.getServiceFactory();
            IBusinessServices services = aFactory.CreateBusinessServices();

            IList<AppointmentEntity> ls = services.SelectAppointmentByDateWithEmployeeAndPatient(from, to);
            return ls;
        }

        public Datas.Appointment_ds FillDataToReport()
        {
            Datas.Appointment_ds appointment_ds = new Datas.Appointment_ds();
            CommonVariables.ClinicInfoEntity cl = CommonVariables.EnvironmentVars.getClinicInfo();
            // The logo goes into the report as PNG bytes; without a logo the image column gets
            // null. Either way exactly one clinic row is added.
            if (cl.Logo != null)
            {
                Image im = cl.Logo;
                byte[] imBuffer = getImageBuffer(im);
                appointment_ds.tb_ClinicInfoTable.Addtb_ClinicInfoTableRow(getImageBuffer(im), cl.ClinicName, cl.Address, cl.PhoneNumber, cl.Fax, cl.Email, cl.WebSite, cl.Province);
            }
            else
            {
                appointment_ds.tb_ClinicInfoTable.Addtb_ClinicInfoTableRow(null, cl.ClinicName, cl.Address, cl.PhoneNumber, cl.Fax, cl.Email, cl.WebSite, cl.Province);
            }


            IList<AppointmentEntity> ls = new List<AppointmentEntity>();
            // Only a full range queries by date; the header row then holds both dates as
            // dd-MM-yyyy text, while the else branch loads every appointment and leaves both
            // header cells empty.
            if (dtp_toDate.Value.HasValue && dtp_fromDate.Value.HasValue)
            {
                ls = Filter(LoadAppointmentData(dtp_fromDate.Value.Value, dtp_toDate.Value.Value));
                appointment_ds.tb_CommonData.Addtb_CommonDataRow(dtp_fromDate.Value.Value.ToString("dd-MM-yyyy"), dtp_toDate.Value.Value.ToString("dd-MM-yyyy"));
            }
            else
            {
                AbstractServiceFactory aFactory = AbstractServiceFactory.getServiceFactory();
                IBusinessServices services = aFactory.CreateBusinessServices();

                //get all appointments
                IList<AppointmentEntity> lsAll = services.SelectAllAppointment();
                ls = Filter(lsAll);
                appointment_ds.tb_CommonData.Addtb_CommonDataRow("", "");

            }
            // A null or empty result still adds one row of nine empty strings, so the appointment
            // table always has at least one row.
            if (ls == null || ls.Count == 0)
            {
                appointment_ds.tb_appointment.Addtb_appointmentRow("", "", "", "", "", "", "", "", "");

            }
            else
            {
                String patientid = "";
                String patientName = "";
                String starttime = "";
                String endtime = "";
                String adate = "";
                AppointmentEntity appo = null;
                // Running number counted over filtered rows only, starting at 1: the third
                // matching appointment gets "3".
                int index = 0;
                for (int i = 0; i < ls.Count; i++)
                {
                    appo = ls[i];
                    patientid = appo.Patient == null ? "" : FunctionCommon.IntIdToString(appo.Patient.Id);
                    patientName = appo.Patient == null ? "" : appo.Patient.FullName;
                    // Times use 24-hour HH:mm, so a start at 2:05 PM shows as "14:05"; the date
                    // column comes from StartTime only.
                    starttime = ls[i].StartTime.ToString("HH:mm");
                    endtime = ls[i].EndTime.ToString("HH:mm");
                    adate = appo.StartTime.ToString("dd-MM-yyyy");
                    index++;
                    // An appointment without a doctor keeps its row but gets empty doctor ID and
                    // name cells.
                    if (appo.Doctor != null)
                    {
                        appointment_ds.tb_appointment.Addtb_appointmentRow(FunctionCommon.IntIdToString(appo.Doctor.Id), appo.Doctor.FullName, patientid, patientName, adate, starttime, endtime, appo.Content, index.ToString());
                    }
                    else
                    {
                        appointment_ds.tb_appointment.Addtb_appointmentRow("", "", patientid, patientName, adate, starttime, endtime, appo.Content, index.ToString());
                    }
                }
            }
            return appointment_ds;
        }

        /// <summary>
        /// Returns null for null input, otherwise a new list in input order holding only
        /// appointments that pass every active criterion; a criterion is inactive when its input is
        /// empty or negative.
        /// </summary>
        public IList<AppointmentEntity> Filter(IList<AppointmentEntity> list)
        {
            if (list == null)
                return null;
            EmployeeEntity e = SelectedEmployee;
            int stateVal = -1;
            if (State != null)
            {
                stateVal = State.Value;
            }
            int patientid = -1;
            // Text that is not a number, such as "abc", fails TryParse and falls back to -1, which
            // turns the patient ID filter off instead of matching nothing; a typed negative number
            // turns it off too.
            if (txt_patientID.Text.Trim() != "")
            {
                if (!Int32.TryParse(txt_patientID.Text.Trim(), out patientid))
                {
                    patientid = -1;
                }
            }
            string fullname = "";
            if (txt_fullName.Text.Trim() != "")
            {
                fullname = txt_fullName.Text.Trim();
            }
            IList<AppointmentEntity> rs = new List<AppointmentEntity>();
            AppointmentEntity appo = null;
            for (int i = 0; i < list.Count; i++)
            {
                appo = list[i];
                // With a doctor selected, appointments that have no doctor are dropped as well as
                // those whose doctor ID differs.
                if (e != null)
                {
                    if (appo.Doctor == null)
                        continue;
                    if (appo.Doctor != null && appo.Doctor.Id != e.Id)
                        continue;
                }
                if (patientid >= 0)
                {
                    if (appo.Patient == null)
                        continue;
                    if (appo.Patient.Id != patientid)
                        continue;
                }
                if (fullname != "")
                {
                    if (appo.Patient == null)
                        continue;
                    // Name matching is left to DataSearch.CheckString with the typed text and the
                    // patient's full name; appointments without a patient are dropped first.
                    DataSearch<int> ds = new DataSearch<int>();
                    if (!ds.CheckString(fullname, appo.Patient.FullName))
                        continue;
                }
                // The blank state item carries -1, so only the values 1 to 3 from
                // InitAppointmentState reach this comparison.
                if (stateVal >= 0)
                {
                    if (appo.State != stateVal)
                        continue;
                }
                rs.Add(appo);

            }
            return rs;
        }
        /// <summary>
        /// Encodes the image as PNG into an in-memory stream and returns its bytes.
        /// </summary>
        private byte[] getImageBuffer(Image image)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            return ms.ToArray();
        }

        public AppointmentReportForm()
        {
            InitializeComponent();
            FunctionID = "RP_08";
        }

        private void bt_printf_Click(object sender, EventArgs e)
        {
            // Prints whatever report the viewer holds, which is the one built by the last load or
            // search.
            crystalReportViewer.PrintReport();
        }

        private void bt_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Runs before the first InitReport, so the first report covers the current time for both
        /// bounds with no doctor or state filter.
        /// </summary>
        private void LoadData()
        {
            dtp_fromDate.Value = DateTime.Now;
            dtp_toDate.Value = DateTime.Now;
            // load comboBoxEmployee
            InitEmployeeComboBox();
            InitAppointmentState();
        }
        /// <summary>
        /// Setting SelectedIndex to 0 selects the -1 entry, and the change handler stores it in
        /// State, so state filtering starts off.
        /// </summary>
        public void InitAppointmentState()
        {
            cbb_State.Items.Clear();
            cbb_State.Items.Add(new AppointmentStateEntity(-1, ""));
            cbb_State.Items.Add(new AppointmentStateEntity(1, "Chưa thực hiện"));
            cbb_State.Items.Add(new AppointmentStateEntity(2, "Đã thực hiện cuộc hẹn"));
            cbb_State.Items.Add(new AppointmentStateEntity(3, "Lỡ hẹn"));
            cbb_State.SelectedIndex = 0;
        }
        /// <summary>
        /// The blank first item is a string rather than an EmployeeEntity, so choosing it sets
        /// SelectedEmployee to null; a null service result leaves only that item.
        /// </summary>
        private void InitEmployeeComboBox()
        {
            AbstractServiceFactory aFactory = AbstractServiceFactory.getServiceFactory();
            IBusinessServices services = aFactory.CreateBusinessServices();
            IList<EmployeeEntity> ls = services.SelectAllEmployeeNotPicture();
            cbb_employee.Items.Add("");
            if (ls != null)
            {
                for (int i = 0; i < ls.Count; i++)
                {
                    cbb_employee.Items.Add(ls[i]);
                }
            }
            cbb_employee.SelectedIndex = 0;
            cbb_employee.sortItems(false);
        }

        private void AppointmentReportForm_Load(object sender, EventArgs e)
        {
            LoadData();
            InitReport();
        }
        /// <summary>
        /// Each call creates a new report object and a freshly filled dataset and replaces the
        /// viewer's source with them.
        /// </summary>
        private void InitReport()
        {
            appointment_rp crp = new appointment_rp();
            crp.SetDataSource(FillDataToReport());
            crystalReportViewer.ReportSource = crp;
        }

        /// <summary>
        /// Rebuilds the report from current inputs; the text boxes are read at this point, while
        /// combo selections were already captured by their change handlers.
        /// </summary>
        private void bt_Search_Click(object sender, EventArgs e)
        {
            InitReport();
        }

        private void cbb_employee_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedEmployee = cbb_employee.SelectedItem as EmployeeEntity;
        }

        private void cbb_State_SelectedIndexChanged(object sender, EventArgs e)
        {
            State = cbb_State.SelectedItem as AppointmentStateEntity;
        }
    }
}
