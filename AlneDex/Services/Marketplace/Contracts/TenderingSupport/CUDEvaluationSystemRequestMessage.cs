// Stand-in for the product's own code: the request of the operation that creates, updates and deletes evaluation systems.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDEvaluationSystemRequestMessage : RequestMessageDataContract
    {
        public CUDEvaluationSystemRequestMessage()
        {
        }

        public CUDEvaluationSystemRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
