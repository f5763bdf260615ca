// Stand-in for the product's own code: the request that sends sales contracts to the ERP (the AlriTo financial service that part 022's screens call).
namespace AlneDex.AlriTo.Services.Contracts.Financial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [MessageContract]
    public class SalesContractERPIntegrationRequestMessage : RequestMessageDataContract
    {
        protected SalesContractERPIntegrationRequestMessage()
        {
        }

        public SalesContractERPIntegrationRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public SalesContractERPIntegrationRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord SalesContractIds { get; set; }
    }
}
