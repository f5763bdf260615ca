// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.CUDSupplierEvaluationQuestRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the cud supplier evaluation quest operation.</summary>
    [MessageContract]
    public class CUDSupplierEvaluationQuestRequestMessage : RequestMessageDataContract
    {
        public CUDSupplierEvaluationQuestRequestMessage()
        {
        }

        public CUDSupplierEvaluationQuestRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>The ids of the supplier evaluation questionnaires to delete.</summary>
        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
