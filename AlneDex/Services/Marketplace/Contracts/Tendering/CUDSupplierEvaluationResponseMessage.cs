// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Tendering.CUDSupplierEvaluationResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the cud supplier evaluation operation.</summary>
    [MessageContract]
    public class CUDSupplierEvaluationResponseMessage : ResponseMessageDataContract
    {
    }
}
