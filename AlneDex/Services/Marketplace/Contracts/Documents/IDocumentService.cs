// Stand-in for the product's own contracts (no part ships them): the marketplace documents service, asked by part 024's contract
// notice view for the information of an envelope's documents (their storage location and file name).
namespace AlneDex.Services.Marketplace.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/Documents")]
    public interface IDocumentService : IService
    {
        [OperationContract()]
        GetDocumentInfoResponseMessage GetDocumentInfo(GetDocumentInfoRequestMessage request);
    }
}
