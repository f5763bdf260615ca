// Stand-in for the product's own code: the contract of the Community support data service (the reference lists of the community:
// types of document, of contract ...), which no part ships; the operations its callers name.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The Community support data service: the operations that every service answers, a type of document by its id, and the
    /// type of document items (created, updated and deleted, read by their id).</summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/SupportData")]
    public interface ISupportDataService : IService
    {
        [OperationContract]
        GetTypeOfDocumentByIdResponseMessage GetTypeOfDocumentById(GetTypeOfDocumentByIdRequestMessage request);

        [OperationContract]
        CUDTypeOfDocumentItemResponseMessage CUDTypeOfDocumentItem(CUDTypeOfDocumentItemRequestMessage request);

        [OperationContract]
        TypeOfDocumentItemGetByIdResponseMessage TypeOfDocumentItemGetById(TypeOfDocumentItemGetByIdRequestMessage request);
    }
}
