/*
 * Converts negotiation round notice models from the MVC layer into service data contracts, one
 * model at a time or a whole tree of nodes at once. The single-model overload creates a new
 * contract and copies each field only when the model's wrapper is present and reports a value, so
 * absent fields keep the contract's constructor defaults. Nested authorities and child collections
 * are delegated to other adapter methods. Audit data is filled last through ModelHelper. The tree
 * overload walks the root's child nodes and feeds each node's Value through the single-model
 * overload, collecting the results in order.
 */
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Models {
    public static partial class TenderingModelsAdapter {
        /// <summary>
        /// Maps one model to a contract, returning null when the model is null; otherwise the
        /// result is always a new instance, even if no wrapper on the model carries a value.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Tendering.NegotiationRoundNoticeDataContract Transform(NegotiationRoundNoticeModel model) {
            // Stays null unless the model is non-null, so callers must handle a null result rather
            // than an empty contract.
            AlneDex.Services.Community.Contracts.Tendering.NegotiationRoundNoticeDataContract toReturn = null;
            
            if (model != null) {
                // Starting from a fresh contract means every field skipped below keeps whatever
                // the contract's constructor assigns, not a value from an earlier call.
                toReturn = new Services.Community.Contracts.Tendering.NegotiationRoundNoticeDataContract();
                
                
                    {
                        // InternalUID is the only scalar copied without a presence check, so a
                        // null or default value on the model is passed through as is.
                        toReturn.InternalUID = model.InternalUID;
                    }
                
                    // Each remaining scalar follows the same rule: the wrapper must be non-null
                    // and report HasValue, or the contract field is left untouched; for example, a
                    // null RequestName leaves toReturn.RequestName at its default.
                    if (model.RequestName != null && model.RequestName.HasValue) {
                        toReturn.RequestName = model.RequestName.Value;
                    }
                    if (model.RequestDescription != null && model.RequestDescription.HasValue) {
                        toReturn.RequestDescription = model.RequestDescription.Value;
                    }
                    if (model.RoundNumber != null && model.RoundNumber.HasValue) {
                        // Here and on the other lines that read Value.Value, the wrapper's Value
                        // has its own Value member, which is what gets assigned; the guard above
                        // checks only the outer wrapper.
                        toReturn.RoundNumber = model.RoundNumber.Value.Value;
                    }
                    if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) {
                        toReturn.UniqueIdentifier = model.UniqueIdentifier.Value;
                    }
                    if (model.PPI != null && model.PPI.HasValue) {
                        toReturn.PPI = model.PPI.Value;
                    }
                    if (model.NegotiationRequestUniqueIdentifier != null && model.NegotiationRequestUniqueIdentifier.HasValue) {
                        toReturn.NegotiationRequestUniqueIdentifier = model.NegotiationRequestUniqueIdentifier.Value;
                    }
                    if (model.BuyerDossierUniqueIdentifier != null && model.BuyerDossierUniqueIdentifier.HasValue) {
                        toReturn.BuyerDossierUniqueIdentifier = model.BuyerDossierUniqueIdentifier.Value;
                    }
                    if (model.ProcedureRequestUniqueIdentifier != null && model.ProcedureRequestUniqueIdentifier.HasValue) {
                        toReturn.ProcedureRequestUniqueIdentifier = model.ProcedureRequestUniqueIdentifier.Value;
                    }
                    if (model.BusinessOperationName != null && model.BusinessOperationName.HasValue) {
                        toReturn.BusinessOperationName = model.BusinessOperationName.Value;
                    }
                    if (model.LegalFrameWorkName != null && model.LegalFrameWorkName.HasValue) {
                        toReturn.LegalFrameWorkName = model.LegalFrameWorkName.Value;
                    }
                    if (model.ProcedureProfileName != null && model.ProcedureProfileName.HasValue) {
                        toReturn.ProcedureProfileName = model.ProcedureProfileName.Value;
                    }
                    if (model.ProcedureProfileLabel != null && model.ProcedureProfileLabel.HasValue) {
                        toReturn.ProcedureProfileLabel = model.ProcedureProfileLabel.Value;
                    }
                    if (model.ProcedureProfileVersion != null && model.ProcedureProfileVersion.HasValue) {
                        toReturn.ProcedureProfileVersion = model.ProcedureProfileVersion.Value.Value;
                    }
                    if (model.Market != null && model.Market.HasValue) {
                        toReturn.Market = model.Market.Value;
                    }
                    // The start and end dates are copied separately with no check that the start
                    // comes before the end.
                    if (model.NegotiationStartDate != null && model.NegotiationStartDate.HasValue) {
                        toReturn.NegotiationStartDate = model.NegotiationStartDate.Value;
                    }
                    if (model.NegotiationEndDate != null && model.NegotiationEndDate.HasValue) {
                        toReturn.NegotiationEndDate = model.NegotiationEndDate.Value;
                    }
                    // Collections are guarded only by a null check, with no HasValue test, and are
                    // converted by TransformToCUDList; a null collection leaves the contract's
                    // list unassigned.
                    if (model.InvitedParties != null) {
                         toReturn.InvitedParties = TransformToCUDList(model.InvitedParties);
                    }
                    if (model.RepliesToNegotiate != null) {
                         toReturn.RepliesToNegotiate = TransformToCUDList(model.RepliesToNegotiate);
                    }
                    if (model.QuestionnaireFileId != null && model.QuestionnaireFileId.HasValue) {
                        toReturn.QuestionnaireFileId = model.QuestionnaireFileId.Value;
                    }
                    if (model.QuestionnaireKeyLocation != null && model.QuestionnaireKeyLocation.HasValue) {
                        toReturn.QuestionnaireKeyLocation = model.QuestionnaireKeyLocation.Value;
                    }
                    // Required envelopes use the same list conversion as invited parties and
                    // replies above.
                    if (model.RequiredEnvelopes != null) {
                         toReturn.RequiredEnvelopes = TransformToCUDList(model.RequiredEnvelopes);
                    }
                    if (model.LimitRepliesToSmallCompanies != null && model.LimitRepliesToSmallCompanies.HasValue) {
                        toReturn.LimitRepliesToSmallCompanies = model.LimitRepliesToSmallCompanies.Value;
                    }
                    if (model.NumberOfInvitesKnown != null && model.NumberOfInvitesKnown.HasValue) {
                        toReturn.NumberOfInvitesKnown = model.NumberOfInvitesKnown.Value.Value;
                    }
                    if (model.OtherBiddersKnown != null && model.OtherBiddersKnown.HasValue) {
                        toReturn.OtherBiddersKnown = model.OtherBiddersKnown.Value.Value;
                    }
                    if (model.RankingBeforeNegotiationKnown != null && model.RankingBeforeNegotiationKnown.HasValue) {
                        toReturn.RankingBeforeNegotiationKnown = model.RankingBeforeNegotiationKnown.Value.Value;
                    }
                    if (model.ScoreBeforeNegotiationKnown != null && model.ScoreBeforeNegotiationKnown.HasValue) {
                        toReturn.ScoreBeforeNegotiationKnown = model.ScoreBeforeNegotiationKnown.Value.Value;
                    }
                    if (model.RankingDuringNegotiationKnown != null && model.RankingDuringNegotiationKnown.HasValue) {
                        toReturn.RankingDuringNegotiationKnown = model.RankingDuringNegotiationKnown.Value.Value;
                    }
                    if (model.ScoreAfterNegotiationKnown != null && model.ScoreAfterNegotiationKnown.HasValue) {
                        toReturn.ScoreAfterNegotiationKnown = model.ScoreAfterNegotiationKnown.Value.Value;
                    }
                    // The authorities are complex values, so they go through the matching
                    // Transform overload of this adapter instead of a direct assignment.
                    if (model.ManagingAuthority != null && model.ManagingAuthority.HasValue) {
                        toReturn.ManagingAuthority = TenderingModelsAdapter.Transform(model.ManagingAuthority.Value);
                    }
                    // Converted the same way as ManagingAuthority, each through its own call, so
                    // the two authorities end up as separate contract objects.
                    if (model.ContractingAuthority != null && model.ContractingAuthority.HasValue) {
                        toReturn.ContractingAuthority = TenderingModelsAdapter.Transform(model.ContractingAuthority.Value);
                    }
                    if (model.ManagingAuthorityCompanyCode != null && model.ManagingAuthorityCompanyCode.HasValue) {
                        toReturn.ManagingAuthorityCompanyCode = model.ManagingAuthorityCompanyCode.Value;
                    }
                    if (model.ContractingAuthorityCompanyCode != null && model.ContractingAuthorityCompanyCode.HasValue) {
                        toReturn.ContractingAuthorityCompanyCode = model.ContractingAuthorityCompanyCode.Value;
                    }
                    if (model.NotificationMessage != null && model.NotificationMessage.HasValue) {
                        toReturn.NotificationMessage = model.NotificationMessage.Value;
                    }
                    if (model.NegotiationRoundNoticeType != null && model.NegotiationRoundNoticeType.HasValue) {
                        // The notice type, base state and Id all read Value.Value, the same nested
                        // pattern as RoundNumber above.
                        toReturn.NegotiationRoundNoticeType = model.NegotiationRoundNoticeType.Value.Value;
                    }
                    if (model.BaseState != null && model.BaseState.HasValue) {
                        toReturn.BaseState = model.BaseState.Value.Value;
                    }
                    if (model.Id != null && model.Id.HasValue) {
                        toReturn.Id = model.Id.Value.Value;
                    }
                    // Currency, country, country version, norm and time zone codes are copied as
                    // they are, without any format or lookup check.
                    if (model.ProcedureCurrencyCode != null && model.ProcedureCurrencyCode.HasValue) {
                        toReturn.ProcedureCurrencyCode = model.ProcedureCurrencyCode.Value;
                    }
                    if (model.ProcedureCountryCode != null && model.ProcedureCountryCode.HasValue) {
                        toReturn.ProcedureCountryCode = model.ProcedureCountryCode.Value;
                    }
                    if (model.ProcedureCountryVersion != null && model.ProcedureCountryVersion.HasValue) {
                        toReturn.ProcedureCountryVersion = model.ProcedureCountryVersion.Value;
                    }
                    if (model.ProcedureCountryNorm != null && model.ProcedureCountryNorm.HasValue) {
                        toReturn.ProcedureCountryNorm = model.ProcedureCountryNorm.Value;
                    }
                    if (model.NegotiationTimeZoneCode != null && model.NegotiationTimeZoneCode.HasValue) {
                        toReturn.NegotiationTimeZoneCode = model.NegotiationTimeZoneCode.Value;
                    }
                    if (model.Code != null && model.Code.HasValue) {
                        toReturn.Code = model.Code.Value;
                    }
                
                // Runs after every field has been set and only on the non-null path, so a null
                // model never reaches the audit helper; it receives both the new contract and its
                // source model.
                ModelHelper.FillAuditData(toReturn, model);
            }
            
            // Returns either null or the fully populated contract.
            return toReturn;
        }
        /// <summary>
        /// Converts a tree of model nodes into a contract list, using only the root's direct child
        /// nodes and not going deeper.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.NegotiationRoundNoticeDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NegotiationRoundNoticeModelValueNode> models) {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.NegotiationRoundNoticeDataContract> toReturn = null;
            
            // Both a null root and a root without child nodes give null, not an empty list, so
            // callers cannot tell the two cases apart from the result.
            if (models != null && models.HasChildNodes) {
                toReturn = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.NegotiationRoundNoticeDataContract>();
                
                
                    // Items is created only after the root is known to have at least one child.
                    toReturn.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.NegotiationRoundNoticeDataContract>();
                    
                    // Order follows ChildNodes; for example, three children give three items in
                    // the same order, and a child whose Value is null adds a null item, because
                    // the single-model overload returns null for it.
                    foreach (NegotiationRoundNoticeModelValueNode subNode in models.ChildNodes) {
                         toReturn.Items.Add(TenderingModelsAdapter.Transform(subNode.Value));
                    }
            }
            
            // Returns null or a list containing one item per direct child node.
            return toReturn;
        }
    }
}
