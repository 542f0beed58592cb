// Stand-in for the host program's support library (SupportLibrary): namespaces the module imports
// without using anything from them must still exist.
namespace SupportLibrary.Reports
{
    public static class NamespaceMarker
    {
    }
}

namespace SupportLibrary.Forms.Themes
{
    public static class NamespaceMarker
    {
    }
}
