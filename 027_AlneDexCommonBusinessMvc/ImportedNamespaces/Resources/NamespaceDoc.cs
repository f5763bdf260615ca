// Stand-in for the namespace Resources of the web application's global resources (App_GlobalResources), which part 027's files
// import; none of its classes is used yet.
namespace Resources
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
