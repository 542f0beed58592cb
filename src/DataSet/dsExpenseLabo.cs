/*
 * Declares one DataSet type shared by two reports. The lab expense report uses tbHeader and
 * tb_ExpenseLabo, and the event log report uses tbHeader and tbEventLogs. All three tables are
 * registered in the constructor and exposed through get-only properties. Rows go in through each
 * table's Add...Row method in column order, and a null logo is stored as DBNull.
 */
namespace ReportManager.DataSet
{
    /// <summary>
    /// Data of the lab material expense report (tbHeader, tb_ExpenseLabo); the event log report
    /// uses it too (tbHeader, tbEventLogs).
    /// </summary>
    public class dsExpenseLabo : global::System.Data.DataSet
    {
        public dsExpenseLabo()
            : base("dsExpenseLabo")
        {
            // tbHeaderDataTable here is a separate nested type from the one in dsSummarizeSpend,
            // although both tables are named tbHeader. This one adds FromDate and ToDate.
            tbHeader = new tbHeaderDataTable();
            tb_ExpenseLabo = new tb_ExpenseLaboDataTable();
            tbEventLogs = new tbEventLogsDataTable();
            Tables.Add(tbHeader);
            Tables.Add(tb_ExpenseLabo);
            Tables.Add(tbEventLogs);
        }

        public tbHeaderDataTable tbHeader { get; }
        public tb_ExpenseLaboDataTable tb_ExpenseLabo { get; }
        public tbEventLogsDataTable tbEventLogs { get; }

        public class tbHeaderDataTable : ReportTable
        {
            public tbHeaderDataTable()
                : base("tbHeader", "Logo", "Address", "PhoneNumber", "Fax", "Email", "WebSite", "ClinicName",
                    "Day", "Month", "Year", "FromDate", "ToDate")
            {
                SetType("Logo", typeof(byte[]));
            }

            public void AddtbHeaderRow(byte[] logo, string address, string phoneNumber, string fax, string email,
                string webSite, string clinicName, string day, string month, string year, string fromDate, string toDate)
            {
                AddValues(logo, address, phoneNumber, fax, email, webSite, clinicName, day, month, year, fromDate, toDate);
            }
        }

        public class tb_ExpenseLaboDataTable : ReportTable
        {
            /// <summary>
            /// Quantity, Price, Amount and TotalAmount are all text columns. No amount is computed
            /// from Quantity and Price here; the caller supplies every figure.
            /// </summary>
            public tb_ExpenseLaboDataTable()
                : base("tb_ExpenseLabo", "STT", "MaterialsName", "SupplierName", "ExpenseDate", "Quantity", "Price",
                    "Amount", "TotalAmount")
            {
            }

            public void Addtb_ExpenseLaboRow(string stt, string materialsName, string supplierName, string expenseDate,
                string quantity, string price, string amount, string totalAmount)
            {
                AddValues(stt, materialsName, supplierName, expenseDate, quantity, price, amount, totalAmount);
            }
        }

        public class tbEventLogsDataTable : ReportTable
        {
            /// <summary>
            /// STT is the last column here, whereas in tb_ExpenseLabo it comes first, so
            /// AddtbEventLogsRow takes the sequence number as its fourth argument.
            /// </summary>
            public tbEventLogsDataTable()
                : base("tbEventLogs", "LogDateTime", "LogUser", "LogMessage", "STT")
            {
            }

            public void AddtbEventLogsRow(string logDateTime, string logUser, string logMessage, string stt)
            {
                AddValues(logDateTime, logUser, logMessage, stt);
            }
        }
    }
}
