// Stand-in for the product's own code: the response of the operation that searches print templates.
namespace AlneDex.Services.Marketplace.Contracts.Office
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class PDocPrintTemplateSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<PDocPrintTemplateDataContract> QueryResult { get; set; }
    }
}
