/*
 * Converts negotiation-round notice view models into update data contracts for the tendering
 * service. The single-model overload always copies the internal identifier. It copies every other
 * field only when that field's wrapper is non-null and reports a value. Collection fields go
 * through TransformToCUDList and authority fields through Transform. The tree overload runs the
 * single-model overload on the value of each direct child node and collects the results into a
 * custom list; both overloads return null when there is nothing to convert.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
	public static partial class TenderingModelsAdapter
	{
		public static AlneDex.Services.Community.Contracts.Tendering.NegotiationRoundNoticeUpdateDataContract TransformToUpdate(NegotiationRoundNoticeModel model)
		{
			// Stays null when model is null, so callers get null back rather than an empty
			// contract.
			AlneDex.Services.Community.Contracts.Tendering.NegotiationRoundNoticeUpdateDataContract updateModel = null;

			if (model != null)
			{
				// InternalUID is copied before any presence check, so even a model with no other
				// fields marked yields a contract carrying its identifier.
				updateModel = new AlneDex.Services.Community.Contracts.Tendering.NegotiationRoundNoticeUpdateDataContract
				{
					InternalUID = model.InternalUID
				};

				// Each guard tests the wrapper for null before reading HasValue, because reading
				// HasValue on a null wrapper would throw. A skipped field leaves that contract
				// property at whatever the contract initializes it to. For example, if RequestName
				// holds "Round A" and the RequestDescription wrapper is null, only RequestName is
				// set.
				if (model.RequestName != null && model.RequestName.HasValue) updateModel.RequestName = model.RequestName.Value;
				if (model.RequestDescription != null && model.RequestDescription.HasValue) updateModel.RequestDescription = model.RequestDescription.Value;
				// Fields read through .Value.Value have their inner value unwrapped once more
				// before assignment. This applies to RoundNumber, ProcedureProfileVersion, the six
				// flags from NumberOfInvitesKnown to ScoreAfterNegotiationKnown,
				// NegotiationRoundNoticeType, BaseState, Id and VersionNumber.
				if (model.RoundNumber != null && model.RoundNumber.HasValue) updateModel.RoundNumber = model.RoundNumber.Value.Value;
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) updateModel.UniqueIdentifier = model.UniqueIdentifier.Value;
				if (model.PPI != null && model.PPI.HasValue) updateModel.PPI = model.PPI.Value;
				if (model.NegotiationRequestUniqueIdentifier != null && model.NegotiationRequestUniqueIdentifier.HasValue) updateModel.NegotiationRequestUniqueIdentifier = model.NegotiationRequestUniqueIdentifier.Value;
				if (model.BuyerDossierUniqueIdentifier != null && model.BuyerDossierUniqueIdentifier.HasValue) updateModel.BuyerDossierUniqueIdentifier = model.BuyerDossierUniqueIdentifier.Value;
				if (model.ProcedureRequestUniqueIdentifier != null && model.ProcedureRequestUniqueIdentifier.HasValue) updateModel.ProcedureRequestUniqueIdentifier = model.ProcedureRequestUniqueIdentifier.Value;
				if (model.BusinessOperationName != null && model.BusinessOperationName.HasValue) updateModel.BusinessOperationName = model.BusinessOperationName.Value;
				if (model.LegalFrameWorkName != null && model.LegalFrameWorkName.HasValue) updateModel.LegalFrameWorkName = model.LegalFrameWorkName.Value;
				if (model.ProcedureProfileName != null && model.ProcedureProfileName.HasValue) updateModel.ProcedureProfileName = model.ProcedureProfileName.Value;
				if (model.ProcedureProfileLabel != null && model.ProcedureProfileLabel.HasValue) updateModel.ProcedureProfileLabel = model.ProcedureProfileLabel.Value;
				if (model.ProcedureProfileVersion != null && model.ProcedureProfileVersion.HasValue) updateModel.ProcedureProfileVersion = model.ProcedureProfileVersion.Value.Value;
				if (model.Market != null && model.Market.HasValue) updateModel.Market = model.Market.Value;
				if (model.NegotiationStartDate != null && model.NegotiationStartDate.HasValue) updateModel.NegotiationStartDate = model.NegotiationStartDate.Value;
				if (model.NegotiationEndDate != null && model.NegotiationEndDate.HasValue) updateModel.NegotiationEndDate = model.NegotiationEndDate.Value;
				// Collection fields are checked only for null, with no HasValue test, so a
				// non-null but empty collection is still handed to TransformToCUDList. The same
				// holds for RepliesToNegotiate and RequiredEnvelopes.
				if (model.InvitedParties != null) updateModel.InvitedParties = TransformToCUDList(model.InvitedParties);
				if (model.RepliesToNegotiate != null) updateModel.RepliesToNegotiate = TransformToCUDList(model.RepliesToNegotiate);
				if (model.QuestionnaireFileId != null && model.QuestionnaireFileId.HasValue) updateModel.QuestionnaireFileId = model.QuestionnaireFileId.Value;
				if (model.QuestionnaireKeyLocation != null && model.QuestionnaireKeyLocation.HasValue) updateModel.QuestionnaireKeyLocation = model.QuestionnaireKeyLocation.Value;
				if (model.RequiredEnvelopes != null) updateModel.RequiredEnvelopes = TransformToCUDList(model.RequiredEnvelopes);
				if (model.LimitRepliesToSmallCompanies != null && model.LimitRepliesToSmallCompanies.HasValue) updateModel.LimitRepliesToSmallCompanies = model.LimitRepliesToSmallCompanies.Value;
				if (model.NumberOfInvitesKnown != null && model.NumberOfInvitesKnown.HasValue) updateModel.NumberOfInvitesKnown = model.NumberOfInvitesKnown.Value.Value;
				if (model.OtherBiddersKnown != null && model.OtherBiddersKnown.HasValue) updateModel.OtherBiddersKnown = model.OtherBiddersKnown.Value.Value;
				if (model.RankingBeforeNegotiationKnown != null && model.RankingBeforeNegotiationKnown.HasValue) updateModel.RankingBeforeNegotiationKnown = model.RankingBeforeNegotiationKnown.Value.Value;
				if (model.ScoreBeforeNegotiationKnown != null && model.ScoreBeforeNegotiationKnown.HasValue) updateModel.ScoreBeforeNegotiationKnown = model.ScoreBeforeNegotiationKnown.Value.Value;
				if (model.RankingDuringNegotiationKnown != null && model.RankingDuringNegotiationKnown.HasValue) updateModel.RankingDuringNegotiationKnown = model.RankingDuringNegotiationKnown.Value.Value;
				if (model.ScoreAfterNegotiationKnown != null && model.ScoreAfterNegotiationKnown.HasValue) updateModel.ScoreAfterNegotiationKnown = model.ScoreAfterNegotiationKnown.Value.Value;
				// Authority values are not assigned directly; they pass through the Transform
				// overload for their type, under the same null and HasValue guard as the plain
				// fields.
				if (model.ManagingAuthority != null && model.ManagingAuthority.HasValue) updateModel.ManagingAuthority = Transform(model.ManagingAuthority.Value);
				if (model.ContractingAuthority != null && model.ContractingAuthority.HasValue) updateModel.ContractingAuthority = Transform(model.ContractingAuthority.Value);
				if (model.ManagingAuthorityCompanyCode != null && model.ManagingAuthorityCompanyCode.HasValue) updateModel.ManagingAuthorityCompanyCode = model.ManagingAuthorityCompanyCode.Value;
				if (model.ContractingAuthorityCompanyCode != null && model.ContractingAuthorityCompanyCode.HasValue) updateModel.ContractingAuthorityCompanyCode = model.ContractingAuthorityCompanyCode.Value;
				if (model.NotificationMessage != null && model.NotificationMessage.HasValue) updateModel.NotificationMessage = model.NotificationMessage.Value;
				if (model.NegotiationRoundNoticeType != null && model.NegotiationRoundNoticeType.HasValue) updateModel.NegotiationRoundNoticeType = model.NegotiationRoundNoticeType.Value.Value;
				if (model.BaseState != null && model.BaseState.HasValue) updateModel.BaseState = model.BaseState.Value.Value;
				if (model.Id != null && model.Id.HasValue) updateModel.Id = model.Id.Value.Value;
				if (model.ProcedureCurrencyCode != null && model.ProcedureCurrencyCode.HasValue) updateModel.ProcedureCurrencyCode = model.ProcedureCurrencyCode.Value;
				if (model.ProcedureCountryCode != null && model.ProcedureCountryCode.HasValue) updateModel.ProcedureCountryCode = model.ProcedureCountryCode.Value;
				if (model.ProcedureCountryVersion != null && model.ProcedureCountryVersion.HasValue) updateModel.ProcedureCountryVersion = model.ProcedureCountryVersion.Value;
				if (model.ProcedureCountryNorm != null && model.ProcedureCountryNorm.HasValue) updateModel.ProcedureCountryNorm = model.ProcedureCountryNorm.Value;
				if (model.NegotiationTimeZoneCode != null && model.NegotiationTimeZoneCode.HasValue) updateModel.NegotiationTimeZoneCode = model.NegotiationTimeZoneCode.Value;
				if (model.Code != null && model.Code.HasValue) updateModel.Code = model.Code.Value;
				// VersionNumber is copied only when marked present, like the other fields. A model
				// that leaves it unset produces a contract without it.
				if (model.VersionNumber != null && model.VersionNumber.HasValue) updateModel.VersionNumber = model.VersionNumber.Value.Value;
			}

			return updateModel;
		}

		/// <summary>
		/// Converts a tree node's children in one pass by delegating each child's Value to the
		/// single-model overload above.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.NegotiationRoundNoticeUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NegotiationRoundNoticeModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.NegotiationRoundNoticeUpdateDataContract> updateModels = null;

			// A null node and a node without children both return null rather than an empty list,
			// so callers must treat null as the empty case.
			if (models != null && models.HasChildNodes)
			{
				updateModels = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.NegotiationRoundNoticeUpdateDataContract>();
				// Items is given a fresh list before the loop adds to it.
				updateModels.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.NegotiationRoundNoticeUpdateDataContract>();

				// Only ChildNodes is enumerated, so grandchildren and deeper nodes are not
				// converted. Items keep the enumeration order; for example, three children produce
				// three entries in the same order.
				foreach (var model in models.ChildNodes)
				{
					// A child whose Value is null adds a null entry, because the single-model
					// overload returns null for a null model.
					updateModels.Items.Add(TransformToUpdate(model.Value));
				}
			}

			// Null when the early check failed; otherwise the list holds one entry per direct
			// child.
			return updateModels;
		}
	}
}
