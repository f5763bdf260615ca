// Stand-in for the product's own code: the request of the operation that searches print templates.
namespace AlneDex.Services.Marketplace.Contracts.Office
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class PDocPrintTemplateSearchRequestMessage : RequestMessageDataContract
    {
        protected PDocPrintTemplateSearchRequestMessage()
        {
        }

        public PDocPrintTemplateSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public PDocPrintTemplateSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
