// Stand-in for the product's own code: the request message CUDAnnualPurchasingPlanNAContractNoticeRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDAnnualPurchasingPlanNAContractNoticeRequestMessage : RequestMessageDataContract
    {
        public CUDAnnualPurchasingPlanNAContractNoticeRequestMessage()
        {
        }

        /// <summary>The annual purchasing plan na contract notice entities to create, update and delete for the caller.</summary>
        public CUDAnnualPurchasingPlanNAContractNoticeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<AnnualPurchasingPlanNAContractNoticeCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AnnualPurchasingPlanNAContractNoticeUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
