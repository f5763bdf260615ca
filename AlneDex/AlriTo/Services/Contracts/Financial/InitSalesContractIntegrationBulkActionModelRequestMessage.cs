// Stand-in for the product's own code: the request that loads the sales contract integration bulk action screen (the AlriTo financial service that part 022's screens call).
namespace AlneDex.AlriTo.Services.Contracts.Financial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [MessageContract]
    public class InitSalesContractIntegrationBulkActionModelRequestMessage : RequestMessageDataContract
    {
        protected InitSalesContractIntegrationBulkActionModelRequestMessage()
        {
        }

        public InitSalesContractIntegrationBulkActionModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitSalesContractIntegrationBulkActionModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        [MessageBodyMember]
        public SalesContractIntegrationSearchQueryParametersDataContract InitialSearchParameters { get; set; }
    }
}
