// Stand-in for the product's own code: the contract of the Marketplace procedure profile service.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Marketplace procedure profile service. Its callers (the screens' integration checks) use only the operations that
    /// every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/marketplace/ProcedureProfile")]
    public interface IProcedureProfileService : IService
    {
        // The suppliers interested in a dossier's procedure (part 024's message recipients selection).
        [OperationContract()]
        GetInterestedSuppliersFromPPIByDossierUniqueIdentifierResponseMessage GetInterestedSuppliersFromPPIByDossierUniqueIdentifier(GetInterestedSuppliersFromPPIByDossierUniqueIdentifierRequestMessage request);

        [OperationContract()]
        GetRelatedPPIMarketplaceForOpportunityPPIResponseMessage GetRelatedPPIMarketplaceForOpportunityPPI(GetRelatedPPIMarketplaceForOpportunityPPIRequestMessage request);

        // A chunk of the items of a procedure's interested list to publish (part 024's publication dialog of the buyer dossier work area).
        [OperationContract()]
        GetProcedureInterestedListToPublishItemsResponseMessage GetProcedureInterestedListToPublishItems(GetProcedureInterestedListToPublishItemsRequestMessage request);

        // The buyer's procedure profile instance related to a supplier's opportunity dossier (part 024's supplier opportunity dossier
        // workspace detail).
        [OperationContract()]
        GetOpportunityDossierBuyerRelatedPPIResponseMessage GetOpportunityDossierBuyerRelatedPPI(GetOpportunityDossierBuyerRelatedPPIRequestMessage request);
    }
}
