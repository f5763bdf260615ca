// Stand-in for the product's own code: the Marketplace e-auctions service contract, with the operations the screens call (part
// 024's procedure inbox asks whether a buyer dossier has an e-auction).
namespace AlneDex.Services.Marketplace.Contracts.Eauctions
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/Eauctions")]
    public interface IEauctionsService : IService
    {
        [OperationContract]
        GetEAuctionExistsByBuyerDossierUniqueIdentifierResponseMessage GetEAuctionExistsByBuyerDossierUniqueIdentifier(GetEAuctionExistsByBuyerDossierUniqueIdentifierRequestMessage request);
    }
}
