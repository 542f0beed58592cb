// Stand-in for the clinic server's service factory, handing out services over the loaded data file.
namespace ISevicesLib.Factories.ImplementFactories
{
    public class ServiceFactory : AbstractServiceFactory
    {
        public override IBusinessServices CreateBusinessServices()
        {
            return new BusinessServices();
        }

        public override IParamServices CreateParamServices()
        {
            return new ParamServices();
        }

        public override IPermissionServices CreatePermissionServices()
        {
            return new PermissionServices();
        }
    }
}
