// Stand-in for the host program's clinic letterhead (CommonVariables.ClinicInfoEntity), written from the module's calls.
using System.Drawing;
using System.IO;
using System.Xml.Serialization;

namespace CommonVariables
{
    public class ClinicInfoEntity
    {
        private Image logo;

        [XmlAttribute]
        public string ClinicName { get; set; } = "";
        [XmlAttribute]
        public string Address { get; set; } = "";
        [XmlAttribute]
        public string PhoneNumber { get; set; } = "";
        [XmlAttribute]
        public string Fax { get; set; } = "";
        [XmlAttribute]
        public string Email { get; set; } = "";
        [XmlAttribute]
        public string WebSite { get; set; } = "";
        [XmlAttribute]
        public string Province { get; set; } = "";
        // The logo picture file's bytes (base64 in the data file); optional.
        public byte[] LogoData { get; set; }

        [XmlIgnore]
        public Image Logo
        {
            get
            {
                if (logo == null && LogoData != null && LogoData.Length > 0)
                {
                    logo = Image.FromStream(new MemoryStream(LogoData));
                }
                return logo;
            }
        }
    }
}
