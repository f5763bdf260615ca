// Stand-in for the product's own code: the namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Components.Elements.Composites.BusinessItems, which part 024's TenderingSupport area imports; it hides no name the part reads.
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Components.Elements.Composites.BusinessItems
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
