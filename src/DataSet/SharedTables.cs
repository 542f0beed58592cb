/*
 * Holds table types that several report DataSets reuse, so the clinic letterhead and print date
 * columns are defined once for them. Each type follows the ReportTable pattern: text columns in a
 * fixed order, with only Logo switched to byte[].
 */
namespace ReportManager.DataSet
{
    // Tables that several report DataSets share.
    public class DateCreateDataTable : ReportTable
    {
        public DateCreateDataTable()
            : base("DateCreate", "Day", "Month", "Year")
        {
        }

        public void AddDateCreateRow(string day, string month, string year)
        {
            AddValues(day, month, year);
        }
    }

    public class ClinicDataTable : ReportTable
    {
        public ClinicDataTable()
            : base("Clinic", "Logo", "Address", "PhoneNumber", "Fax", "Email", "WebSite", "ClinicName")
        {
            // Logo is the first column here, so AddClinicRow takes the logo as its first argument,
            // before the text fields.
            SetType("Logo", typeof(byte[]));
        }

        public void AddClinicRow(byte[] logo, string address, string phoneNumber, string fax, string email,
            string webSite, string clinicName)
        {
            AddValues(logo, address, phoneNumber, fax, email, webSite, clinicName);
        }
    }

    public class tb_ClinicInfoTableDataTable : ReportTable
    {
        /// <summary>
        /// The column order differs from ClinicDataTable: ClinicName comes second and Province is
        /// added, so rows for one type cannot be passed to the other.
        /// </summary>
        public tb_ClinicInfoTableDataTable()
            : base("tb_ClinicInfoTable", "Logo", "ClinicName", "Address", "PhoneNumber", "Fax", "Email", "WebSite",
                "Province")
        {
            SetType("Logo", typeof(byte[]));
        }

        public void Addtb_ClinicInfoTableRow(byte[] logo, string clinicName, string address, string phoneNumber,
            string fax, string email, string webSite, string province)
        {
            AddValues(logo, clinicName, address, phoneNumber, fax, email, webSite, province);
        }
    }
}
