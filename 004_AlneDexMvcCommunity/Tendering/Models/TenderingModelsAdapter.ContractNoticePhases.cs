// The part's own code that no file holds: the Tendering models adapter's transform of the contract notices that the contract notice
// phases screen's init answers (one a phase, in the answer's order) to its list of contract notice models: each notice's identifier
// and phase name, which the screen shows; a notice's request, invitation scope, yes-or-no settings, financial settings, contact, documents
// list and cancel data (part 024's contract notice view).
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Builds one node per notice, in the answer's order, each from a fresh model. When the
        /// answer or its Items is null, the list comes back exactly as passed, so a null list stays
        /// null. A usable answer with a null list gets a new list first.
        /// </summary>
        public static NodeBase<ContractNoticeModelValueNode> Transform(NodeBase<ContractNoticeModelValueNode> list, CustomListDataContract<ContractNoticeDataContract> dcs)
        {
            // Items is checked as well as the answer itself. An answer that carries no item
            // collection therefore leaves the list, and its HasMoreChildNodes flag, just as they
            // were.
            if (dcs != null && dcs.Items != null)
            {
                if (list == null)
                {
                    list = new NodeBase<ContractNoticeModelValueNode>();
                }
                // The flag is overwritten from this answer alone. It is never combined with a
                // value that an earlier answer left on the list.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The list is not cleared before the loop, so nodes already on a passed-in list
                // stay ahead of the new ones. For example, a list holding 2 nodes that takes an
                // answer of 3 notices ends with 5.
                foreach (ContractNoticeDataContract dc in dcs.Items)
                {
                    // Each element goes through the single-notice overload below with a new model.
                    // That overload returns its model untouched for a null contract, so a null
                    // element still adds a node, holding an empty model.
                    list.AddChildNode(new ContractNoticeModelValueNode(Transform(new ContractNoticeModel(), dc)));
                }
            }
            return list;
        }

        /// <summary>
        /// Copies a notice onto the model field by field. A null contract returns the model as
        /// passed, even when that model is null, and no new model is made.
        /// </summary>
        public static ContractNoticeModel Transform(ContractNoticeModel model, ContractNoticeDataContract dc)
        {
            if (dc != null)
            {
                // A null model is replaced by a fresh one when there is data to copy, as the adapter's other transforms do (part
                // 024's contract notice view fills its notice so).
                model = model ?? new ContractNoticeModel();
                // Each field is copied only when the contract carries a value for it. A null
                // leaves the model's current Value and OriginalValue as they were. For example, a
                // model holding PhaseName "Open" refilled from a contract whose PhaseName is null
                // keeps "Open".
                if (dc.UniqueIdentifier != null)
                {
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    // OriginalValue is read back from the node after the set rather than taken
                    // from the contract. The two therefore hold the same value right after
                    // loading, whatever the node stored.
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
                // The phase name is the second value the phases screen lists, next to the
                // identifier copied above.
                if (dc.PhaseName != null)
                {
                    model.PhaseName.Value = dc.PhaseName;
                    model.PhaseName.OriginalValue = model.PhaseName.Value;
                }
                // Request, invitation scope and every flag below use the same guarded copy. Each
                // node's Value and OriginalValue are set as a pair, so none is loaded without its
                // original.
                if (dc.RequestUniqueIdentifier != null)
                {
                    model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
                    model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;
                }
                if (dc.InvitationScope != null)
                {
                    model.InvitationScope.Value = dc.InvitationScope;
                    model.InvitationScope.OriginalValue = model.InvitationScope.Value;
                }
                // From here on, a flag that the contract leaves null does not clear or change the
                // model's earlier value for that flag. A refilled model can therefore mix values
                // from two answers.
                if (dc.AcceptVariantBids != null)
                {
                    model.AcceptVariantBids.Value = dc.AcceptVariantBids;
                    model.AcceptVariantBids.OriginalValue = model.AcceptVariantBids.Value;
                }
                if (dc.PublicFilesIsOnExternalStorage != null)
                {
                    model.PublicFilesIsOnExternalStorage.Value = dc.PublicFilesIsOnExternalStorage;
                    model.PublicFilesIsOnExternalStorage.OriginalValue = model.PublicFilesIsOnExternalStorage.Value;
                }
                if (dc.AcquisitionFromAnnualPurchasingPlan != null)
                {
                    model.AcquisitionFromAnnualPurchasingPlan.Value = dc.AcquisitionFromAnnualPurchasingPlan;
                    model.AcquisitionFromAnnualPurchasingPlan.OriginalValue = model.AcquisitionFromAnnualPurchasingPlan.Value;
                }
                // The suspension flag is copied like the others. Nothing in this method reads it,
                // and it does not change which fields are filled.
                if (dc.IsSuspended != null)
                {
                    model.IsSuspended.Value = dc.IsSuspended;
                    model.IsSuspended.OriginalValue = model.IsSuspended.Value;
                }
                if (dc.ComplyWithMinimalPurchaseFromSmallProducers != null)
                {
                    model.ComplyWithMinimalPurchaseFromSmallProducers.Value = dc.ComplyWithMinimalPurchaseFromSmallProducers;
                    model.ComplyWithMinimalPurchaseFromSmallProducers.OriginalValue = model.ComplyWithMinimalPurchaseFromSmallProducers.Value;
                }
                if (dc.AllowNegotiation != null)
                {
                    model.AllowNegotiation.Value = dc.AllowNegotiation;
                    model.AllowNegotiation.OriginalValue = model.AllowNegotiation.Value;
                }
                if (dc.AllowAuctionInfo != null)
                {
                    model.AllowAuctionInfo.Value = dc.AllowAuctionInfo;
                    model.AllowAuctionInfo.OriginalValue = model.AllowAuctionInfo.Value;
                }
                if (dc.ShowSubmissionAlsoInPaper != null)
                {
                    model.ShowSubmissionAlsoInPaper.Value = dc.ShowSubmissionAlsoInPaper;
                    model.ShowSubmissionAlsoInPaper.OriginalValue = model.ShowSubmissionAlsoInPaper.Value;
                }
                if (dc.ShowAdditionalInformation != null)
                {
                    model.ShowAdditionalInformation.Value = dc.ShowAdditionalInformation;
                    model.ShowAdditionalInformation.OriginalValue = model.ShowAdditionalInformation.Value;
                }
                if (dc.RequireSubmissionOfSamples != null)
                {
                    model.RequireSubmissionOfSamples.Value = dc.RequireSubmissionOfSamples;
                    model.RequireSubmissionOfSamples.OriginalValue = model.RequireSubmissionOfSamples.Value;
                }
                if (dc.RequestForFrameworkAgreement != null)
                {
                    model.RequestForFrameworkAgreement.Value = dc.RequestForFrameworkAgreement;
                    model.RequestForFrameworkAgreement.OriginalValue = model.RequestForFrameworkAgreement.Value;
                }
                if (dc.OnlyPublicity != null)
                {
                    model.OnlyPublicity.Value = dc.OnlyPublicity;
                    model.OnlyPublicity.OriginalValue = model.OnlyPublicity.Value;
                }
                if (dc.LimitRepliesToSmallCompaniesByLot != null)
                {
                    model.LimitRepliesToSmallCompaniesByLot.Value = dc.LimitRepliesToSmallCompaniesByLot;
                    model.LimitRepliesToSmallCompaniesByLot.OriginalValue = model.LimitRepliesToSmallCompaniesByLot.Value;
                }
                if (dc.AcceptPartialAwards != null)
                {
                    model.AcceptPartialAwards.Value = dc.AcceptPartialAwards;
                    model.AcceptPartialAwards.OriginalValue = model.AcceptPartialAwards.Value;
                }
                if (dc.AcceptBundleItems != null)
                {
                    model.AcceptBundleItems.Value = dc.AcceptBundleItems;
                    model.AcceptBundleItems.OriginalValue = model.AcceptBundleItems.Value;
                }
                if (dc.RequestFromBuyerCatalogue != null)
                {
                    model.RequestFromBuyerCatalogue.Value = dc.RequestFromBuyerCatalogue;
                    model.RequestFromBuyerCatalogue.OriginalValue = model.RequestFromBuyerCatalogue.Value;
                }
                if (dc.NationalOfficialPlatformOriginated != null)
                {
                    model.NationalOfficialPlatformOriginated.Value = dc.NationalOfficialPlatformOriginated;
                    model.NationalOfficialPlatformOriginated.OriginalValue = model.NationalOfficialPlatformOriginated.Value;
                }
                if (dc.HasItemsNotRelatedToTheArticle != null)
                {
                    model.HasItemsNotRelatedToTheArticle.Value = dc.HasItemsNotRelatedToTheArticle;
                    model.HasItemsNotRelatedToTheArticle.OriginalValue = model.HasItemsNotRelatedToTheArticle.Value;
                }
                if (dc.DefineBasePrice != null)
                {
                    model.DefineBasePrice.Value = dc.DefineBasePrice;
                    model.DefineBasePrice.OriginalValue = model.DefineBasePrice.Value;
                }
                if (dc.AllowVisitsToThePlaceOfWork != null)
                {
                    model.AllowVisitsToThePlaceOfWork.Value = dc.AllowVisitsToThePlaceOfWork;
                    model.AllowVisitsToThePlaceOfWork.OriginalValue = model.AllowVisitsToThePlaceOfWork.Value;
                }
                if (dc.AllowAuction != null)
                {
                    model.AllowAuction.Value = dc.AllowAuction;
                    model.AllowAuction.OriginalValue = model.AllowAuction.Value;
                }
                if (dc.AcceptVolumeDiscount != null)
                {
                    model.AcceptVolumeDiscount.Value = dc.AcceptVolumeDiscount;
                    model.AcceptVolumeDiscount.OriginalValue = model.AcceptVolumeDiscount.Value;
                }
                // This is the last of the plain field copies. Only the nested members below need
                // their own transforms.
                if (dc.AcceptPartialBids != null)
                {
                    model.AcceptPartialBids.Value = dc.AcceptPartialBids;
                    model.AcceptPartialBids.OriginalValue = model.AcceptPartialBids.Value;
                }
                // Its financial settings and contact, by their own transforms; its documents list and cancel data, which the
                // contract carries not, are made empty (part 024's contract notice view reads all four).
                if (dc.FinancialSettings != null)
                {
                    // The model's current financial settings are passed into the overload, so it
                    // receives whatever value is already held there, null when none was set. Its
                    // result replaces the node's Value but not its OriginalValue.
                    model.FinancialSettings.Value = Transform(model.FinancialSettings.Value, dc.FinancialSettings);
                }
                if (dc.Contact != null)
                {
                    // The contact goes through the Common area's adapter. Its namespace is written
                    // in full because it is not imported in this file. The model's current contact
                    // value is passed in the same way as for the financial settings.
                    model.Contact.Value = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(model.Contact.Value, dc.Contact);
                }
                // The documents list and cancel data are only created when still null, so values
                // already on a passed-in model are kept. After these two steps neither is null,
                // even when the contract carries nothing for them.
                model.ContractNoticeDocumentList.Value = model.ContractNoticeDocumentList.Value ?? new ContractNoticeDocListModel();
                model.ContractNoticeCancelData.Value = model.ContractNoticeCancelData.Value ?? new ContractNoticeCancelDataModel();
            }
            // The model returned is the one filled. It is a new one only when a null model came in
            // with a non-null contract.
            return model;
        }
    }
}
