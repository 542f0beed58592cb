/*
 * Defines the typed DataSet for the procedures-per-patient report as three ReportTable subclasses,
 * each created and registered in the DataSet's constructor and reachable through a read-only
 * property. Callers fill a table only through its Add...Row method, whose parameters follow the
 * table's column order, and ReportTable.AddValues turns a null argument into DBNull before adding
 * the row. Every column is text except the clinic Logo, which holds bytes, so prices, dates and
 * totals arrive already formatted as strings.
 */
namespace ReportManager.DataSet
{
    /// <summary>
    /// Data of the procedures-per-patient report: the clinic, one row per procedure, and the
    /// price and discount totals.
    /// </summary>
    public class DSPatient : global::System.Data.DataSet
    {
        public DSPatient()
            : base("DSPatient")
        {
            // Each table is created first and then added, so a property and its entry in Tables
            // are the same object. The three table names differ because Tables.Add throws
            // DuplicateNameException on a repeated name.
            dt_Clinic = new dt_ClinicDataTable();
            dt_Patient = new dt_PatientDataTable();
            dt_PriceAmoun = new dt_PriceAmounDataTable();
            Tables.Add(dt_Clinic);
            Tables.Add(dt_Patient);
            Tables.Add(dt_PriceAmoun);
        }

        /// <summary>
        /// These get-only auto-properties are set once in the constructor, so callers can add rows
        /// to a table but cannot replace it.
        /// </summary>
        public dt_ClinicDataTable dt_Clinic { get; }
        public dt_PatientDataTable dt_Patient { get; }
        public dt_PriceAmounDataTable dt_PriceAmoun { get; }

        // The form always leaves ClinicID empty.
        public class dt_ClinicDataTable : ReportTable
        {
            public dt_ClinicDataTable()
                : base("dt_Clinic", "ClinicID", "ClinicName", "Logo", "Address", "PhoneNumber", "Fax", "Email",
                    "WebSite", "Province", "Day", "Month", "Year")
            {
                // Logo becomes byte[] while the table is still empty, because DataColumn.DataType
                // can no longer change once the table holds rows.
                SetType("Logo", typeof(byte[]));
            }

            public void Adddt_ClinicRow(string clinicID, string clinicName, byte[] logo, string address,
                string phoneNumber, string fax, string email, string webSite, string province, string day,
                string month, string year)
            {
                // The twelve arguments match the twelve columns above one to one, so swapping two
                // parameters here would put data in the wrong columns.
                AddValues(clinicID, clinicName, logo, address, phoneNumber, fax, email, webSite, province, day, month,
                    year);
            }
        }

        public class dt_PatientDataTable : ReportTable
        {
            public dt_PatientDataTable()
                : base("dt_Patient", "PatientID", "FullName", "Sex", "Birthday", "Address", "ExaminationID",
                    "ExamineTypeName", "StartTime", "ActName", "DoctorName", "Price", "FromDate", "ToDate", "State",
                    "Promotion")
            {
            }

            public void Adddt_PatientRow(string patientID, string fullName, string sex, string birthday,
                string address, string examinationID, string examineTypeName, string startTime, string actName,
                string doctorName, string price, string fromDate, string toDate, string state, string promotion)
            {
                AddValues(patientID, fullName, sex, birthday, address, examinationID, examineTypeName, startTime,
                    actName, doctorName, price, fromDate, toDate, state, promotion);
            }
        }

        public class dt_PriceAmounDataTable : ReportTable
        {
            public dt_PriceAmounDataTable()
                : base("dt_PriceAmoun", "TotalPrice", "TotalPromotion")
            {
            }

            public void Adddt_PriceAmounRow(string totalPrice, string totalPromotion)
            {
                // The two totals are stored exactly as given. For example, ("1500000", "200000")
                // becomes one text row, and nothing is summed from dt_Patient.
                AddValues(totalPrice, totalPromotion);
            }
        }
    }
}
