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
    }
}
