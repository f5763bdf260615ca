// Stand-in for the maker's framework: the namespace Fenlalio.Receiver.Services.Contracts.FundingProgram, which AnnualPurchasingPlanManagementPublicControllerGenerated.11.cs (an alias it never uses) imports; it hides no name the part reads.
namespace Fenlalio.Receiver.Services.Contracts.FundingProgram
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
