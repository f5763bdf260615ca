// Part of the stand-in for the Marketplace App backend (MarketplaceAppService.cs): the procedures (buyer dossiers) its acquisitions
// are related with. Adding planned acquisitions to a buyer dossier (part 024's planned acquisitions search dialog, and the plan edit's
// dialog relating an acquisition with procedures) keeps the dossier sent (its id, unique identifier and reference) among the related
// procedures of each acquisition added (those selected, or all the plan's but those excluded when all are); a plan's related
// procedures (the business-line App stand-in's init of the plan edit answers them) are those of its acquisitions, each acquisition
// named by its unique identifier, which is its id written out (the acquisitions keep no other).
namespace ServiceHost.Marketplace
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using AlneDex.Services.Marketplace.Contracts.App;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;

    public partial class AppService
    {
        // The procedures related with each acquisition, by the acquisition's id.
        private static readonly Dictionary<long, List<ProcedureRelatedToAcquisitionDataContract>> relatedProcedures = new Dictionary<long, List<ProcedureRelatedToAcquisitionDataContract>>();

        // Keeps the dossier among the related procedures of the acquisitions added to it.
        private static void RelateWithDossier(AddPlannedAcquisitionToBuyerDossierRequestMessage request, BuyerDossierDataContract dossier)
        {
            IEnumerable<long> added = request.SelectAllAcq
                ? PlanAcquisitions(request.APPId).Select(acquisition => acquisition.Id).Except(request.ExcludedAcquisitions ?? new CustomListDataContract<long>())
                : request.SelectedAcquistions ?? new CustomListDataContract<long>();
            lock (relatedProcedures)
                foreach (long acquisitionId in added)
                {
                    List<ProcedureRelatedToAcquisitionDataContract> procedures;
                    if (!relatedProcedures.TryGetValue(acquisitionId, out procedures))
                        relatedProcedures[acquisitionId] = procedures = new List<ProcedureRelatedToAcquisitionDataContract>();
                    procedures.RemoveAll(procedure => procedure.BuyerDossierId == request.BuyerDossierId);
                    procedures.Add(new ProcedureRelatedToAcquisitionDataContract { BuyerDossierId = request.BuyerDossierId, BuyerDossierUniqueIdentifier = dossier.UniqueIdentifier, BuyerDossierReference = dossier.Reference, BuyerDossierCanceled = false, CreatedInPAA = false });
                }
        }

        /// <summary>The unique identifier of the acquisition of that id.</summary>
        internal static string AcquisitionUniqueIdentifier(long id)
        {
            return id.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>The procedures related with the plan's acquisitions, an entry an acquisition related with any.</summary>
        internal static CustomListDataContract<AcquisitionRelatedProceduresDataContract> RelatedProcedures(long planId)
        {
            var related = new CustomListDataContract<AcquisitionRelatedProceduresDataContract>();
            lock (relatedProcedures)
                foreach (AnnualPurchasingPlanNADataContract acquisition in PlanAcquisitions(planId).Where(acquisition => relatedProcedures.ContainsKey(acquisition.Id)))
                    related.Add(new AcquisitionRelatedProceduresDataContract
                    {
                        AcquisitionUniqueIdentifier = AcquisitionUniqueIdentifier(acquisition.Id),
                        RelatedProcedures = new CustomListDataContract<ProcedureRelatedToAcquisitionDataContract>(relatedProcedures[acquisition.Id]),
                    });
            return related;
        }
    }
}
