// Stand-in for the product's marketplace entities: the namespace AlneDex.Entities.Marketplace.ProcurementInformationModel.PublicConsultationImplementation, which part 014's tests import; none of its types is used yet.
namespace AlneDex.Entities.Marketplace.ProcurementInformationModel.PublicConsultationImplementation
{
    /// <summary>Makes the imported namespace exist while none of its types is used.</summary>
    internal static class NamespaceDoc
    {
    }
}
