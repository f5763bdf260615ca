// Stand-in for the model generator's namespace MetadataProcessor, which AnnualPurchasingPlanNAContractNoticeModelGenerated.cs imports; it hides no name the part reads.
namespace MetadataProcessor
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
