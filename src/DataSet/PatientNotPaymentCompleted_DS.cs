/*
 * Declares the typed DataSet for the patient debt report: a shared clinic info table, a
 * per-patient table and a summary table, all added to Tables in the constructor. Each row goes in
 * through its table's Add...Row method as formatted text in column order. Nothing here computes
 * Remain or the totals from the patient rows.
 */
namespace ReportManager.DataSet
{
    /// <summary>
    /// Data of the patient debt report: the clinic, the patients who still owe, and the totals.
    /// </summary>
    public class PatientNotPaymentCompleted_DS : global::System.Data.DataSet
    {
        public PatientNotPaymentCompleted_DS()
            : base("PatientNotPaymentCompleted_DS")
        {
            // tb_ClinicInfoTable is the shared type from SharedTables.cs, so its columns and its
            // byte[] Logo are defined there, not in this class.
            tb_ClinicInfoTable = new tb_ClinicInfoTableDataTable();
            tb_Patient = new tb_PatientDataTable();
            tb_Summary = new tb_SummaryDataTable();
            Tables.Add(tb_ClinicInfoTable);
            Tables.Add(tb_Patient);
            Tables.Add(tb_Summary);
        }

        public tb_ClinicInfoTableDataTable tb_ClinicInfoTable { get; }
        public tb_PatientDataTable tb_Patient { get; }
        public tb_SummaryDataTable tb_Summary { get; }

        // TotalAmount and Promotion are the examination charges and discounts, Receipt and
        // ReceiptPromotion what was paid and discounted on receipts.
        public class tb_PatientDataTable : ReportTable
        {
            /// <summary>
            /// All twelve columns are text, including STT and the money columns, so the report
            /// receives whatever formatting the caller applied.
            /// </summary>
            public tb_PatientDataTable()
                : base("tb_Patient", "STT", "PatientID", "FullName", "Address", "PhoneNumber", "FirstTime", "EndTime",
                    "TotalAmount", "Receipt", "Remain", "Promotion", "ReceiptPromotion")
            {
            }

            public void Addtb_PatientRow(string stt, string patientID, string fullName, string address,
                string phoneNumber, string firstTime, string endTime, string totalAmount, string receipt, string remain,
                string promotion, string receiptPromotion)
            {
                AddValues(stt, patientID, fullName, address, phoneNumber, firstTime, endTime, totalAmount, receipt,
                    remain, promotion, receiptPromotion);
            }
        }

        public class tb_SummaryDataTable : ReportTable
        {
            public tb_SummaryDataTable()
                : base("tb_Summary", "TotalAmount", "TotalReceipt", "TotalRemain", "TotalPromotion",
                    "TotalReceiptPromotion")
            {
            }

            public void Addtb_SummaryRow(string totalAmount, string totalReceipt, string totalRemain,
                string totalPromotion, string totalReceiptPromotion)
            {
                // The totals are passed in rather than summed from tb_Patient, so the caller must
                // keep them consistent with the patient rows.
                AddValues(totalAmount, totalReceipt, totalRemain, totalPromotion, totalReceiptPromotion);
            }
        }
    }
}
