// Stand-in for an outside library that NuGet does not serve (Telerik's MVC extensions): the namespace Telerik.Web.Mvc.UI, which part 022 imports; none of its types is used.
namespace Telerik.Web.Mvc.UI
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
