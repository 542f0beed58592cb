// Stand-in for the clinic server's permission service, answering from the loaded data file.
using System.Collections.Generic;
using System.Linq;
using Entities;

namespace ISevicesLib.Factories.ImplementFactories
{
    public class PermissionServices : IPermissionServices
    {
        public IList<GroupEntity> SelectAllGroup(bool option)
        {
            return ClinicData.Current.Groups.ToList();
        }

        public UserEntity SelectUserById(int id)
        {
            return ClinicData.Current.Users.Find(u => u.Id == id);
        }
    }
}
