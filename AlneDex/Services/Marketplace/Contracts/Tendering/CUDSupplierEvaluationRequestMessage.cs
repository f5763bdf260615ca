// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.CUDSupplierEvaluationRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the cud supplier evaluation operation.</summary>
    [MessageContract]
    public class CUDSupplierEvaluationRequestMessage : RequestMessageDataContract
    {
        public CUDSupplierEvaluationRequestMessage()
        {
        }

        public CUDSupplierEvaluationRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        /// <summary>The ids of the supplier evaluations to delete.</summary>
        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
