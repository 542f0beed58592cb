// Stand-in for Crystal Reports (CrystalDecisions.Shared), written from the module's calls.
namespace CrystalDecisions.Shared
{
    // Named only as the type of a toolbox bitmap attribute.
    public class ExportOptions
    {
    }

    // Parameter type of ICachedReport.GetCustomizedCacheKey.
    public class RequestContext
    {
    }
}
