// Stand-in for the product's own code: the Marketplace e-auctions service contract, with the operations the screens call (part
// 024's procedure inbox asks whether a buyer dossier has an e-auction, its award edit whether they have finished).
namespace AlneDex.Services.Marketplace.Contracts.Eauctions
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/Eauctions")]
    public interface IEauctionsService : IService
    {
        [OperationContract]
        GetEAuctionExistsByBuyerDossierUniqueIdentifierResponseMessage GetEAuctionExistsByBuyerDossierUniqueIdentifier(GetEAuctionExistsByBuyerDossierUniqueIdentifierRequestMessage request);

        // Whether a buyer dossier's e-auctions have finished (part 024's award edit).
        [OperationContract]
        GetEAuctionIsFinishedByBuyerDossierUniqueIdentifierResponseMessage GetEAuctionIsFinishedByBuyerDossierUniqueIdentifier(GetEAuctionIsFinishedByBuyerDossierUniqueIdentifierRequestMessage request);
    }
}
