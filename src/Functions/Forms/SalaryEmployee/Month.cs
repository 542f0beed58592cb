/*
 * Holds a month's display name and numeric value, set through the two-argument constructor or the
 * properties, defaulting to an empty name and zero.
 */
namespace ReportManager.Functions.Forms.SalaryEmployee
{
    public class Month
    {

        private string _NameM = "" ;
        public string NameM
        {
            get { return _NameM; }
            set { _NameM = value; }
        }

        private int _ValueM = 0;
        public int ValueM
        {
            get { return _ValueM; }
            set { _ValueM = value; }
        }

        public Month()
        { 
        }

        public Month(string name, int value)
        {
            NameM = name;
            ValueM = value;
        }
    }
}
