/*
 * Builds a typed DataSet named SalaryDataSet that holds four report tables. The constructor
 * creates each table once, exposes it through a get-only property and registers it in Tables. Each
 * table is filled row by row through its Add...Row method, which takes every value as a string.
 */
using ReportManager.DataSet;

namespace ReportManager.Functions.Forms.SalaryEmployee
{
    /// <summary>
    /// Data of the salary report: the print date, the clinic, one row per employee, and the
    /// month shown.
    /// </summary>
    public class SalaryDataSet : global::System.Data.DataSet
    {
        public SalaryDataSet()
            : base("SalaryDataSet")
        {
            // The tables are created before the Tables.Add calls because only the registered
            // tables reach code that reads the DataSet through its Tables collection rather than
            // through these properties.
            DateCreate = new DateCreateDataTable();
            Clinic = new ClinicDataTable();
            Salary = new SalaryDataTable();
            DateSalary = new DateSalaryDataTable();
            Tables.Add(DateCreate);
            Tables.Add(Clinic);
            Tables.Add(Salary);
            Tables.Add(DateSalary);
        }

        public DateCreateDataTable DateCreate { get; }
        public ClinicDataTable Clinic { get; }
        public SalaryDataTable Salary { get; }
        public DateSalaryDataTable DateSalary { get; }

        // Salary is the month's total, PayStatus whether it was paid.
        public class SalaryDataTable : ReportTable
        {
            public SalaryDataTable()
                : base("Salary", "STT", "EmployeeID", "FullName", "SalaryByWorkTime", "AdditionalPayroll",
                    "SubtractPayroll", "Salary", "PayStatus")
            {
            }

            /// <summary>
            /// The arguments go to AddValues in the same order as the column names given to the
            /// base constructor, so adding or moving a column means changing both lists at the same
            /// position.
            /// </summary>
            public void AddSalaryRow(string stt, string employeeID, string fullName, string salaryByWorkTime,
                string additionalPayroll, string subtractPayroll, string salary, string payStatus)
            {
                AddValues(stt, employeeID, fullName, salaryByWorkTime, additionalPayroll, subtractPayroll, salary,
                    payStatus);
            }
        }

        public class DateSalaryDataTable : ReportTable
        {
            public DateSalaryDataTable()
                : base("DateSalary", "Month", "Year")
            {
            }

            public void AddDateSalaryRow(string month, string year)
            {
                AddValues(month, year);
            }
        }
    }
}
