// Stand-in for the host program's environment settings (CommonVariables.EnvironmentVars), written from the module's calls.
using ISevicesLib.Factories.ImplementFactories;

namespace CommonVariables
{
    public class EnvironmentVars
    {
        private static readonly EnvironmentVars instance = new EnvironmentVars();

        public static EnvironmentVars getEnvironmentVars()
        {
            return instance;
        }

        // The licence check: this edition is the trial edition.
        public static bool getIsTrial()
        {
            return true;
        }

        public static ClinicInfoEntity getClinicInfo()
        {
            return instance.ClinicInfo;
        }

        public ClinicInfoEntity ClinicInfo
        {
            get { return ClinicData.Current.Clinic; }
        }
    }
}
