// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.CUDSupplierEvaluationRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the cud supplier evaluation operation.</summary>
    [MessageContract]
    public class CUDSupplierEvaluationRequestMessage : RequestMessageDataContract
    {
    }
}
