using ReportManager.DataSet;

namespace ReportManager.Functions.Forms.PatientListReport
{
    /// <summary>
    /// Data of the patient list report: the print date, the clinic, and the patients.
    /// </summary>
    public class PatientDataSet : global::System.Data.DataSet
    {
        public PatientDataSet()
            : base("PatientDataSet")
        {
            DateCreate = new DateCreateDataTable();
            Clinic = new ClinicDataTable();
            Patient = new PatientDataTable();
            Tables.Add(DateCreate);
            Tables.Add(Clinic);
            Tables.Add(Patient);
        }

        public DateCreateDataTable DateCreate { get; }
        public ClinicDataTable Clinic { get; }
        public PatientDataTable Patient { get; }

        // Day, Month and Year are the birth-date parts, DaySep and MonthSep the separators printed
        // after them, ActsText the free-text procedures and ActsNames the named ones.
        public class PatientDataTable : ReportTable
        {
            public PatientDataTable()
                : base("Patient", "PatientID", "FullName", "Birthday", "IdentityCard", "Address", "Phone", "MobiPhone",
                    "Email", "STT", "Profession", "Day", "Month", "Year", "NumberInsurance", "InsuranceBranch", "Sex",
                    "DaySep", "MonthSep", "ActsText", "ActsNames")
            {
            }

            public void AddPatientRow(string patientID, string fullName, string birthday, string identityCard,
                string address, string phone, string mobiPhone, string email, string stt, string profession,
                string day, string month, string year, string numberInsurance, string insuranceBranch, string sex,
                string daySep, string monthSep, string actsText, string actsNames)
            {
                AddValues(patientID, fullName, birthday, identityCard, address, phone, mobiPhone, email, stt,
                    profession, day, month, year, numberInsurance, insuranceBranch, sex, daySep, monthSep, actsText,
                    actsNames);
            }
        }
    }
}
