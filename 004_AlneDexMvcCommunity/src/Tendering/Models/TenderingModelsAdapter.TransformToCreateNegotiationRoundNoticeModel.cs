#pragma warning disable 0105

using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Common;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
// References to managed SM - Webapp
using Fenlalio.ReferenceData.Mvc;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	public static partial class TenderingModelsAdapter
	{
        /// <summary>
        /// Returns null when model is null. Otherwise it returns a new contract in which each field
        /// that is not copied keeps whatever value the new contract starts with. Each wrapper is
        /// checked for null and then for HasValue, so an unset field is skipped rather than
        /// overwriting that starting value.
        /// </summary>
        public static NegotiationRoundNoticeCreateDataContract TransformToCreate(NegotiationRoundNoticeModel model)
        {
            NegotiationRoundNoticeCreateDataContract result = null;
            if (model != null)
            {
                result = new NegotiationRoundNoticeCreateDataContract();
                // InternalUID is copied directly, with no wrapper or HasValue check, so it is
                // always assigned from the model.
                if (model != null) result.InternalUID = model.InternalUID;
                if (model.RequestName != null && model.RequestName.HasValue) result.RequestName = model.RequestName.Value;
                if (model.RequestDescription != null && model.RequestDescription.HasValue) result.RequestDescription = model.RequestDescription.Value;
                // The wrapper's Value is itself wrapped, so the second .Value takes the inner
                // value for the contract's field. HasValue only tests the outer wrapper. The same
                // pattern is used for ProcedureProfileVersion, the Known flags,
                // NegotiationRoundNoticeType, BaseState and Id.
                if (model.RoundNumber != null && model.RoundNumber.HasValue) result.RoundNumber = model.RoundNumber.Value.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) result.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.PPI != null && model.PPI.HasValue) result.PPI = model.PPI.Value;
                if (model.NegotiationRequestUniqueIdentifier != null && model.NegotiationRequestUniqueIdentifier.HasValue) result.NegotiationRequestUniqueIdentifier = model.NegotiationRequestUniqueIdentifier.Value;
                if (model.BuyerDossierUniqueIdentifier != null && model.BuyerDossierUniqueIdentifier.HasValue) result.BuyerDossierUniqueIdentifier = model.BuyerDossierUniqueIdentifier.Value;
                if (model.ProcedureRequestUniqueIdentifier != null && model.ProcedureRequestUniqueIdentifier.HasValue) result.ProcedureRequestUniqueIdentifier = model.ProcedureRequestUniqueIdentifier.Value;
                if (model.BusinessOperationName != null && model.BusinessOperationName.HasValue) result.BusinessOperationName = model.BusinessOperationName.Value;
                if (model.LegalFrameWorkName != null && model.LegalFrameWorkName.HasValue) result.LegalFrameWorkName = model.LegalFrameWorkName.Value;
                if (model.ProcedureProfileName != null && model.ProcedureProfileName.HasValue) result.ProcedureProfileName = model.ProcedureProfileName.Value;
                if (model.ProcedureProfileLabel != null && model.ProcedureProfileLabel.HasValue) result.ProcedureProfileLabel = model.ProcedureProfileLabel.Value;
                if (model.ProcedureProfileVersion != null && model.ProcedureProfileVersion.HasValue) result.ProcedureProfileVersion = model.ProcedureProfileVersion.Value.Value;
                if (model.Market != null && model.Market.HasValue) result.Market = model.Market.Value;
                if (model.NegotiationStartDate != null && model.NegotiationStartDate.HasValue) result.NegotiationStartDate = model.NegotiationStartDate.Value;
                if (model.NegotiationEndDate != null && model.NegotiationEndDate.HasValue) result.NegotiationEndDate = model.NegotiationEndDate.Value;
                // List fields have no HasValue guard, only a null check. A non-null list is always
                // converted with TransformToCUDList, even when it is empty.
                if (model.InvitedParties != null) result.InvitedParties = TransformToCUDList(model.InvitedParties);
                if (model.RepliesToNegotiate != null) result.RepliesToNegotiate = TransformToCUDList(model.RepliesToNegotiate);
                if (model.QuestionnaireFileId != null && model.QuestionnaireFileId.HasValue) result.QuestionnaireFileId = model.QuestionnaireFileId.Value;
                if (model.QuestionnaireKeyLocation != null && model.QuestionnaireKeyLocation.HasValue) result.QuestionnaireKeyLocation = model.QuestionnaireKeyLocation.Value;
                if (model.RequiredEnvelopes != null) result.RequiredEnvelopes = TransformToCUDList(model.RequiredEnvelopes);
                if (model.LimitRepliesToSmallCompanies != null && model.LimitRepliesToSmallCompanies.HasValue) result.LimitRepliesToSmallCompanies = model.LimitRepliesToSmallCompanies.Value;
                if (model.NumberOfInvitesKnown != null && model.NumberOfInvitesKnown.HasValue) result.NumberOfInvitesKnown = model.NumberOfInvitesKnown.Value.Value;
                if (model.OtherBiddersKnown != null && model.OtherBiddersKnown.HasValue) result.OtherBiddersKnown = model.OtherBiddersKnown.Value.Value;
                if (model.RankingBeforeNegotiationKnown != null && model.RankingBeforeNegotiationKnown.HasValue) result.RankingBeforeNegotiationKnown = model.RankingBeforeNegotiationKnown.Value.Value;
                if (model.ScoreBeforeNegotiationKnown != null && model.ScoreBeforeNegotiationKnown.HasValue) result.ScoreBeforeNegotiationKnown = model.ScoreBeforeNegotiationKnown.Value.Value;
                if (model.RankingDuringNegotiationKnown != null && model.RankingDuringNegotiationKnown.HasValue) result.RankingDuringNegotiationKnown = model.RankingDuringNegotiationKnown.Value.Value;
                if (model.ScoreAfterNegotiationKnown != null && model.ScoreAfterNegotiationKnown.HasValue) result.ScoreAfterNegotiationKnown = model.ScoreAfterNegotiationKnown.Value.Value;
                // Authority values are converted with Transform rather than assigned directly, so
                // the contract gets its own representation of the authority. The matching company
                // codes are copied separately just below.
                if (model.ManagingAuthority != null && model.ManagingAuthority.HasValue) result.ManagingAuthority = Transform(model.ManagingAuthority.Value);
                if (model.ContractingAuthority != null && model.ContractingAuthority.HasValue) result.ContractingAuthority = Transform(model.ContractingAuthority.Value);
                if (model.ManagingAuthorityCompanyCode != null && model.ManagingAuthorityCompanyCode.HasValue) result.ManagingAuthorityCompanyCode = model.ManagingAuthorityCompanyCode.Value;
                if (model.ContractingAuthorityCompanyCode != null && model.ContractingAuthorityCompanyCode.HasValue) result.ContractingAuthorityCompanyCode = model.ContractingAuthorityCompanyCode.Value;
                if (model.NotificationMessage != null && model.NotificationMessage.HasValue) result.NotificationMessage = model.NotificationMessage.Value;
                if (model.NegotiationRoundNoticeType != null && model.NegotiationRoundNoticeType.HasValue) result.NegotiationRoundNoticeType = model.NegotiationRoundNoticeType.Value.Value;
                if (model.BaseState != null && model.BaseState.HasValue) result.BaseState = model.BaseState.Value.Value;
                if (model.Id != null && model.Id.HasValue) result.Id = model.Id.Value.Value;
                if (model.ProcedureCurrencyCode != null && model.ProcedureCurrencyCode.HasValue) result.ProcedureCurrencyCode = model.ProcedureCurrencyCode.Value;
                if (model.ProcedureCountryCode != null && model.ProcedureCountryCode.HasValue) result.ProcedureCountryCode = model.ProcedureCountryCode.Value;
                if (model.ProcedureCountryVersion != null && model.ProcedureCountryVersion.HasValue) result.ProcedureCountryVersion = model.ProcedureCountryVersion.Value;
                if (model.ProcedureCountryNorm != null && model.ProcedureCountryNorm.HasValue) result.ProcedureCountryNorm = model.ProcedureCountryNorm.Value;
                if (model.NegotiationTimeZoneCode != null && model.NegotiationTimeZoneCode.HasValue) result.NegotiationTimeZoneCode = model.NegotiationTimeZoneCode.Value;
                if (model.Code != null && model.Code.HasValue) result.Code = model.Code.Value;
            }
            // Callers must handle a null result, which happens only when the model passed in was
            // null.
            return result;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no child nodes. For
        /// example, a node with zero children gives null, while a node with three children gives
        /// Items with three entries. Only the direct children are visited; grandchildren are not
        /// converted.
        /// </summary>
        public static CustomListDataContract<NegotiationRoundNoticeCreateDataContract> TransformToCreate(NodeBase<NegotiationRoundNoticeModelValueNode> models)
        {
            CustomListDataContract<NegotiationRoundNoticeCreateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<NegotiationRoundNoticeCreateDataContract>();
                // Items is assigned here so the loop below has a list to add to.
                result.Items = new CustomList<NegotiationRoundNoticeCreateDataContract>();
                foreach (NegotiationRoundNoticeModelValueNode child in models.ChildNodes)
                {
                    // Entries are added in the order ChildNodes enumerates them. If a child's
                    // Value is null, TransformToCreate returns null and a null entry is added, so
                    // Items can hold nulls and its count always equals the number of children.
                    result.Items.Add(TransformToCreate(child.Value));
                }
            }
            return result;
        }
	}
}
