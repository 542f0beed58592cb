/*
 * Declares the DataSet for the procedures-per-employee report. It holds a letterhead table named
 * Surgery, one Act_Employee row per procedure, and a PriceAmoun row with the total and the date
 * range. Unlike the other report DataSets, Act_Employee stores Price and Promotion as decimal, so
 * its Add method takes decimals and the report receives numbers rather than formatted text. All
 * tables are built on ReportTable and registered in the constructor.
 */
using ReportManager.DataSet;

namespace ReportManager.Functions.Forms.ActEmployeeListReport
{
    /// <summary>
    /// Data of the procedures-per-employee report: the clinic letterhead (Surgery), the
    /// procedures, and the total with the date range.
    /// </summary>
    public class DS_ActEmployee : global::System.Data.DataSet
    {
        public DS_ActEmployee()
            : base("DS_ActEmployee")
        {
            Surgery = new SurgeryDataTable();
            Act_Employee = new Act_EmployeeDataTable();
            PriceAmoun = new PriceAmounDataTable();
            Tables.Add(Surgery);
            Tables.Add(Act_Employee);
            Tables.Add(PriceAmoun);
        }

        public SurgeryDataTable Surgery { get; }
        public Act_EmployeeDataTable Act_Employee { get; }
        public PriceAmounDataTable PriceAmoun { get; }

        public class SurgeryDataTable : ReportTable
        {
            public SurgeryDataTable()
                : base("Surgery", "ClinicName", "Address", "PhoneNumber", "Fax", "Email", "WebSite", "Logo",
                    "Province", "Day", "Month", "Year")
            {
                // Logo is the seventh column in this table, so AddSurgeryRow takes it between
                // webSite and province rather than first.
                SetType("Logo", typeof(byte[]));
            }

            public void AddSurgeryRow(string clinicName, string address, string phoneNumber, string fax, string email,
                string webSite, byte[] logo, string province, string day, string month, string year)
            {
                AddValues(clinicName, address, phoneNumber, fax, email, webSite, logo, province, day, month, year);
            }
        }

        public class Act_EmployeeDataTable : ReportTable
        {
            public Act_EmployeeDataTable()
                : base("Act_Employee", "DoctorID", "DoctorName", "ActID", "ActName", "Price", "PatientID",
                    "PatientName", "Description", "STT", "Promotion")
            {
                // Both type changes run before any row is added, because DataType cannot change
                // afterwards. A price passed as 150000m stays a decimal value in the row.
                SetType("Price", typeof(decimal));
                SetType("Promotion", typeof(decimal));
            }

            public void AddAct_EmployeeRow(string doctorID, string doctorName, string actID, string actName,
                decimal price, string patientID, string patientName, string description, string stt,
                decimal promotion)
            {
                AddValues(doctorID, doctorName, actID, actName, price, patientID, patientName, description, stt,
                    promotion);
            }
        }

        public class PriceAmounDataTable : ReportTable
        {
            public PriceAmounDataTable()
                : base("PriceAmoun", "TotalMoney", "FromDate", "ToDate")
            {
            }

            /// <summary>
            /// TotalMoney is text, not decimal. It is not derived from the Price column here, so
            /// the caller computes and formats it.
            /// </summary>
            public void AddPriceAmounRow(string totalMoney, string fromDate, string toDate)
            {
                AddValues(totalMoney, fromDate, toDate);
            }
        }
    }
}
