// Stand-in for the host program's main frame (BaseImplementModule), written from the module's calls.
using Entities;
using ISevicesLib.Factories.ImplementFactories;

namespace BaseImplementModule.Commons
{
    /// <summary>
    /// The host's main window as the module sees it: only the signed-in user.
    /// </summary>
    public class Mainframe
    {
        /// <summary>
        /// The signed-in user; here, the user that the data file names.
        /// </summary>
        public UserEntity getUser()
        {
            return ClinicData.Current.SignedInUser;
        }
    }
}
