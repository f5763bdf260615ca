// Stand-in for the product's own code: the Marketplace office service contract (print templates).
namespace AlneDex.Services.Marketplace.Contracts.Office
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/Office")]
    public interface IOfficeService : IService
    {
        [OperationContract]
        PDocPrintTemplateSearchResponseMessage PDocPrintTemplateSearch(PDocPrintTemplateSearchRequestMessage request);

        // The print templates a company may print a document of a target from, in a market (part 024's contract document dialog).
        [OperationContract]
        PDocPrintTemplateSearchTemplateResponseMessage PDocPrintTemplateSearchTemplate(PDocPrintTemplateSearchTemplateRequestMessage request);

        // The technical documents of an object type (part 024's bids assessment report takes the first for its uploaded templates).
        [OperationContract]
        TechnicalDocumentGetByObjectTypeResponseMessage TechnicalDocumentGetByObjectType(TechnicalDocumentGetByObjectTypeRequestMessage request);
    }
}
