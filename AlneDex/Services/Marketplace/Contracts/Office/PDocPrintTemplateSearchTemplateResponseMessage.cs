// Stand-in for the product's own code: the response of the operation that lists the print templates a company may print a document
// of a target from: each template's id and name.
namespace AlneDex.Services.Marketplace.Contracts.Office
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class PDocPrintTemplateSearchTemplateResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<PDocPrintTemplateDropDownDataContract> QueryResult { get; set; }
    }
}
