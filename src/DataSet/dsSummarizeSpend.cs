/*
 * Declares the DataSet for the receipts and expenses report: a letterhead table and a table of
 * numbered entries, both registered in the constructor and reached through get-only properties.
 * The header has no date range, so every entry row carries FromDate, ToDate and the section and
 * column headings itself. All values are added as text in column order through
 * ReportTable.AddValues.
 */
namespace ReportManager.DataSet
{
    /// <summary>
    /// Data of the receipts and expenses report: the letterhead and the numbered entries.
    /// </summary>
    public class dsSummarizeSpend : global::System.Data.DataSet
    {
        public dsSummarizeSpend()
            : base("dsSummarizeSpend")
        {
            tbHeader = new tbHeaderDataTable();
            tbSummarizeSpend = new tbSummarizeSpendDataTable();
            Tables.Add(tbHeader);
            Tables.Add(tbSummarizeSpend);
        }

        public tbHeaderDataTable tbHeader { get; }
        public tbSummarizeSpendDataTable tbSummarizeSpend { get; }

        public class tbHeaderDataTable : ReportTable
        {
            public tbHeaderDataTable()
                : base("tbHeader", "Logo", "Address", "PhoneNumber", "Fax", "Email", "WebSite", "ClinicName",
                    "Day", "Month", "Year")
            {
                // Logo switches to byte[] before any row exists; the other nine columns stay text.
                SetType("Logo", typeof(byte[]));
            }

            public void AddtbHeaderRow(byte[] logo, string address, string phoneNumber, string fax, string email,
                string webSite, string clinicName, string day, string month, string year)
            {
                AddValues(logo, address, phoneNumber, fax, email, webSite, clinicName, day, month, year);
            }
        }

        // Category is the kind of entry, Counterpart the other person of the entry, Title the
        // section heading, Caption1 and Caption2 the headings of the people columns.
        public class tbSummarizeSpendDataTable : ReportTable
        {
            /// <summary>
            /// RunningTotal is a text value the caller supplies for each row. Nothing in this table
            /// accumulates Amount, so the order of the rows and their running totals must agree
            /// when they are added.
            /// </summary>
            public tbSummarizeSpendDataTable()
                : base("tbSummarizeSpend", "STT", "OccurringDate", "EmployeePerform", "Amount", "Category",
                    "RunningTotal", "Description", "Counterpart", "FromDate", "ToDate", "Title", "Caption1", "Caption2")
            {
            }

            public void AddtbSummarizeSpendRow(string stt, string occurringDate, string employeePerform, string amount,
                string category, string runningTotal, string description, string counterpart, string fromDate,
                string toDate, string title, string caption1, string caption2)
            {
                AddValues(stt, occurringDate, employeePerform, amount, category, runningTotal, description, counterpart,
                    fromDate, toDate, title, caption1, caption2);
            }
        }
    }
}
