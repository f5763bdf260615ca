// Stand-in for the product's own code: the request that loads the sales contract integration screen (the AlriTo financial service that part 022's screens call).
namespace AlneDex.AlriTo.Services.Contracts.Financial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [MessageContract]
    public class InitSalesContractIntegrationModelRequestMessage : RequestMessageDataContract
    {
        /// <summary>
        /// Protected, so only serialization or a subclass builds a message with no caller context;
        /// other code goes through one of the two public constructors.
        /// </summary>
        protected InitSalesContractIntegrationModelRequestMessage()
        {
        }

        public InitSalesContractIntegrationModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitSalesContractIntegrationModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        /// The four strings are passed through as they are, with no check here; renaming a member,
        /// PerpectiveName included, changes its element name in the message.
        /// </summary>
        [MessageBodyMember]
        public string PerpectiveName { get; set; }

        [MessageBodyMember]
        public string LoggedUserCode { get; set; }

        [MessageBodyMember]
        public string ControllerScreenCode { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        /// <summary>
        /// Same type as the bulk action request's only body member and as SearchCriteria in both
        /// responses.
        /// </summary>
        [MessageBodyMember]
        public SalesContractIntegrationSearchQueryParametersDataContract InitialSearchParameters { get; set; }
    }
}
