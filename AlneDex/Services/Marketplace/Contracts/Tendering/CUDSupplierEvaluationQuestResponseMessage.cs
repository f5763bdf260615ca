// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Tendering.CUDSupplierEvaluationQuestResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the cud supplier evaluation quest operation.</summary>
    [MessageContract]
    public class CUDSupplierEvaluationQuestResponseMessage : ResponseMessageDataContract
    {
    }
}
