// Stand-in for the product's own code: the request of the operation that lists the print templates a company may print a document
// of a target from (part 024's contract document from a template dialog).
namespace AlneDex.Services.Marketplace.Contracts.Office
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class PDocPrintTemplateSearchTemplateRequestMessage : RequestMessageDataContract
    {
        protected PDocPrintTemplateSearchTemplateRequestMessage()
        {
        }

        public PDocPrintTemplateSearchTemplateRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public PDocPrintTemplateSearchTemplateQueryParametersDataContract QueryParameters { get; set; }
    }
}
