/*
 * Holds a display name and an integer value for one year, both settable, defaulting to empty text
 * and zero when the parameterless constructor is used.
 */
namespace ReportManager.Functions.Forms.SalaryEmployee
{
    public class Year
    {

        private string _NameY = "" ;
        public string NameY
        {
            get { return _NameY; }
            set { _NameY = value; }
        }

        private int _ValueY = 0;
        public int ValueY
        {
            get { return _ValueY; }
            set { _ValueY = value; }
        }

        public Year()
        { 
        }

        public Year(string name, int value)
        {
            NameY = name;
            ValueY = value;
        }
    }
}
