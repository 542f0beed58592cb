/*
 * Declares the staff list DataSet from the two shared tables, DateCreate and Clinic, plus its own
 * Employee table, all created and added in the constructor. The print date sits in its own table
 * rather than in columns on the clinic row.
 */
using ReportManager.DataSet;

namespace ReportManager.Functions.Forms.EmployeeListReport
{
    /// <summary>
    /// Data of the staff list report: the print date, the clinic, and the employees.
    /// </summary>
    public class EmployeeDataSet : global::System.Data.DataSet
    {
        public EmployeeDataSet()
            : base("EmployeeDataSet")
        {
            DateCreate = new DateCreateDataTable();
            Clinic = new ClinicDataTable();
            Employee = new EmployeeDataTable();
            Tables.Add(DateCreate);
            Tables.Add(Clinic);
            Tables.Add(Employee);
        }

        public DateCreateDataTable DateCreate { get; }
        public ClinicDataTable Clinic { get; }
        public EmployeeDataTable Employee { get; }

        public class EmployeeDataTable : ReportTable
        {
            /// <summary>
            /// Every column is text, including STT, Birthday and DateJoin, so dates and sequence
            /// numbers arrive already formatted.
            /// </summary>
            public EmployeeDataTable()
                : base("Employee", "EmployeeID", "FullName", "Birthday", "IdentityCard", "Address", "Phone",
                    "MobiPhone", "GroupName", "STT", "DateJoin", "Sex")
            {
            }

            public void AddEmployeeRow(string employeeID, string fullName, string birthday, string identityCard,
                string address, string phone, string mobiPhone, string groupName, string stt, string dateJoin,
                string sex)
            {
                AddValues(employeeID, fullName, birthday, identityCard, address, phone, mobiPhone, groupName, stt,
                    dateJoin, sex);
            }
        }
    }
}
