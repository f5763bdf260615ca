// Stand-in for the product's own code: the request of the sales contract integration search (IFinancialService.SalesContractIntegrationSearch).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SalesContractIntegrationSearchRequestMessage : RequestMessageDataContract
    {
        /// <summary>
        /// Protected, so code outside the class and its subclasses builds the message only through
        /// the constructors taking a caller or a request info, which pass that context to the base.
        /// </summary>
        protected SalesContractIntegrationSearchRequestMessage()
        {
        }

        public SalesContractIntegrationSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public SalesContractIntegrationSearchRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        /// The search criteria in the message body; null unless a caller sets it.
        /// </summary>
        [MessageBodyMember]
        public SalesContractIntegrationSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
