// Stand-in for the product's own code: the request message AnnualPurchasingPlanNAContractNoticeGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class AnnualPurchasingPlanNAContractNoticeGetByIdRequestMessage : RequestMessageDataContract
    {
        public AnnualPurchasingPlanNAContractNoticeGetByIdRequestMessage()
        {
        }

        /// <summary>The annual purchasing plan na contract notice of the given id, read for the caller.</summary>
        public AnnualPurchasingPlanNAContractNoticeGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
