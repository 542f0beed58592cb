/*
 * Declares the appointment report DataSet from the shared clinic info table plus two of its own:
 * tb_CommonData for the date range and tb_appointment for the entries. The constructor creates and
 * adds all three tables. They are filled through their Add...Row methods, which pass text in
 * column order to ReportTable.AddValues.
 */
using ReportManager.DataSet;

namespace ReportManager.Functions.Forms.Reports.Datas
{
    /// <summary>
    /// Data of the appointment report: the clinic, the date range, and the appointments.
    /// </summary>
    public class Appointment_ds : global::System.Data.DataSet
    {
        public Appointment_ds()
            : base("Appointment_ds")
        {
            // tb_ClinicInfoTable is the same shared type the debt report uses, so both reports'
            // clinic rows have one column layout.
            tb_ClinicInfoTable = new tb_ClinicInfoTableDataTable();
            tb_CommonData = new tb_CommonDataDataTable();
            tb_appointment = new tb_appointmentDataTable();
            Tables.Add(tb_ClinicInfoTable);
            Tables.Add(tb_CommonData);
            Tables.Add(tb_appointment);
        }

        public tb_ClinicInfoTableDataTable tb_ClinicInfoTable { get; }
        public tb_CommonDataDataTable tb_CommonData { get; }
        public tb_appointmentDataTable tb_appointment { get; }

        public class tb_CommonDataDataTable : ReportTable
        {
            public tb_CommonDataDataTable()
                : base("tb_CommonData", "FromDate", "ToDate")
            {
            }

            public void Addtb_CommonDataRow(string fromDate, string toDate)
            {
                AddValues(fromDate, toDate);
            }
        }

        // Date is the start day, StartTime and EndTime the hours.
        public class tb_appointmentDataTable : ReportTable
        {
            /// <summary>
            /// STT is the last column here, so Addtb_appointmentRow takes the sequence number as
            /// its final argument.
            /// </summary>
            public tb_appointmentDataTable()
                : base("tb_appointment", "DoctorID", "DoctorName", "PatientID", "PatientName", "Date", "StartTime",
                    "EndTime", "Content", "STT")
            {
            }

            public void Addtb_appointmentRow(string doctorID, string doctorName, string patientID, string patientName,
                string date, string startTime, string endTime, string content, string stt)
            {
                AddValues(doctorID, doctorName, patientID, patientName, date, startTime, endTime, content, stt);
            }
        }
    }
}
