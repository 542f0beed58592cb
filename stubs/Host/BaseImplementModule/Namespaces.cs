// Stand-in for the host program's module framework (BaseImplementModule): namespaces the module
// imports without using anything from them must still exist.
namespace BaseImplementModule.Commons.Entities
{
    public static class NamespaceMarker
    {
    }
}
