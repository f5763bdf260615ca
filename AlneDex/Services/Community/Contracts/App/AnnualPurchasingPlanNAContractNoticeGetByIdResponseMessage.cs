// Stand-in for the product's own code: the response message AnnualPurchasingPlanNAContractNoticeGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class AnnualPurchasingPlanNAContractNoticeGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AnnualPurchasingPlanNAContractNoticeDataContract QueryResult { get; set; }
    }
}
