// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.BusinessObjects, which AnnualPurchasingPlanManagementPublicControllerGenerated.22.cs (an alias it never uses) imports; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.BusinessObjects
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
