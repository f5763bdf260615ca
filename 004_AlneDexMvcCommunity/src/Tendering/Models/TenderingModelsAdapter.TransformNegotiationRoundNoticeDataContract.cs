/*
 * Builds or refreshes a NegotiationRoundNoticeModel from a NegotiationRoundNoticeDataContract, one
 * field at a time. Each model field is a pair of Value and OriginalValue, and both are set to the
 * same incoming value, so each copied field starts with its stored value equal to its baseline.
 * Reference and nullable fields are copied only when the contract carries a value, while the
 * remaining fields are always overwritten. Nested parts go through other Transform overloads of
 * this partial class, and the audit data is filled last through ModelAdapterHelper.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {

        /// <summary>
        /// Convert  Model from DataContract
        /// </summary>
        /// <param name="model"> TO Model</param>
        /// <param name="dc"> From DataContract</param>
        /// <returns></returns>
        public static NegotiationRoundNoticeModel Transform(NegotiationRoundNoticeModel model, NegotiationRoundNoticeDataContract dc)
        {
            // A null contract leaves the caller's model untouched and returns it as is, so the
            // result is null when both arguments are null.
            if (dc == null)
            {
                return model;
            }
            // A fresh model is created only when none was passed in, which lets callers refresh an
            // existing instance in place.
            if (model == null) { model = new NegotiationRoundNoticeModel(); }
            // InternalUID is a plain assignment with no OriginalValue pair, unlike every other
            // field copied here.
            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;
			// Each OriginalValue is read back from Value rather than from the contract, so the two
			// always match after the copy even if the Value setter adjusts what it stores.
			model.Id.OriginalValue = model.Id.Value;
			// Guarded fields keep their earlier model value when the contract field is null. For
			// example, a model already holding RequestName "A" keeps "A" and its baseline if
			// dc.RequestName is null, whereas a null dc.BusinessOperationName further down is
			// copied over and clears the model field.
			if (dc.RequestName != null)
            {
                model.RequestName.Value = dc.RequestName;
				model.RequestName.OriginalValue = model.RequestName.Value;
            }

			if (dc.RequestDescription != null)
            {
                model.RequestDescription.Value = dc.RequestDescription;
				model.RequestDescription.OriginalValue = model.RequestDescription.Value;
            }

			// From here to ProcedureProfileVersion the fields are copied without a null check, so
			// whatever the contract holds, including null or default values, replaces the model's
			// current value.
			model.RoundNumber.Value = dc.RoundNumber;
			model.RoundNumber.OriginalValue = model.RoundNumber.Value;
			model.UniqueIdentifier.Value = dc.UniqueIdentifier;
			model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
			model.PPI.Value = dc.PPI;
			model.PPI.OriginalValue = model.PPI.Value;
			model.NegotiationRequestUniqueIdentifier.Value = dc.NegotiationRequestUniqueIdentifier;
			model.NegotiationRequestUniqueIdentifier.OriginalValue = model.NegotiationRequestUniqueIdentifier.Value;
			model.BuyerDossierUniqueIdentifier.Value = dc.BuyerDossierUniqueIdentifier;
			model.BuyerDossierUniqueIdentifier.OriginalValue = model.BuyerDossierUniqueIdentifier.Value;
			model.ProcedureRequestUniqueIdentifier.Value = dc.ProcedureRequestUniqueIdentifier;
			model.ProcedureRequestUniqueIdentifier.OriginalValue = model.ProcedureRequestUniqueIdentifier.Value;
			model.BusinessOperationName.Value = dc.BusinessOperationName;
			model.BusinessOperationName.OriginalValue = model.BusinessOperationName.Value;
			model.LegalFrameWorkName.Value = dc.LegalFrameWorkName;
			model.LegalFrameWorkName.OriginalValue = model.LegalFrameWorkName.Value;
			model.ProcedureProfileName.Value = dc.ProcedureProfileName;
			model.ProcedureProfileName.OriginalValue = model.ProcedureProfileName.Value;
			model.ProcedureProfileLabel.Value = dc.ProcedureProfileLabel;
			model.ProcedureProfileLabel.OriginalValue = model.ProcedureProfileLabel.Value;
			model.ProcedureProfileVersion.Value = dc.ProcedureProfileVersion;
			model.ProcedureProfileVersion.OriginalValue = model.ProcedureProfileVersion.Value;
			if (dc.Market != null)
            {
                model.Market.Value = dc.Market;
				model.Market.OriginalValue = model.Market.Value;
            }

			// The nullable dates use HasValue, so a contract without a start or end date does not
			// clear a date the model already has.
			if (dc.NegotiationStartDate.HasValue)
            {
                model.NegotiationStartDate.Value = dc.NegotiationStartDate;
				model.NegotiationStartDate.OriginalValue = model.NegotiationStartDate.Value;
            }

			if (dc.NegotiationEndDate.HasValue)
            {
                model.NegotiationEndDate.Value = dc.NegotiationEndDate;
				model.NegotiationEndDate.OriginalValue = model.NegotiationEndDate.Value;
            }

			if (dc.InvitedParties != null)
            {
                // The current child value is passed to the matching Transform overload so it can
                // fill that object or build a new one, and the returned object is stored back as
                // both Value and OriginalValue.
                model.InvitedParties.Value = Transform(model.InvitedParties.Value, dc.InvitedParties);
				model.InvitedParties.OriginalValue = model.InvitedParties.Value;
            }

			if (dc.RepliesToNegotiate != null)
            {
                model.RepliesToNegotiate.Value = Transform(model.RepliesToNegotiate.Value, dc.RepliesToNegotiate);
				model.RepliesToNegotiate.OriginalValue = model.RepliesToNegotiate.Value;
            }

			if (dc.QuestionnaireFileId != null)
            {
                model.QuestionnaireFileId.Value = dc.QuestionnaireFileId;
				model.QuestionnaireFileId.OriginalValue = model.QuestionnaireFileId.Value;
            }

			if (dc.QuestionnaireKeyLocation != null)
            {
                model.QuestionnaireKeyLocation.Value = dc.QuestionnaireKeyLocation;
				model.QuestionnaireKeyLocation.OriginalValue = model.QuestionnaireKeyLocation.Value;
            }

			// RequiredEnvelopes follows the same nested pattern as InvitedParties and
			// RepliesToNegotiate, and a null contract collection leaves the model's collection as
			// it was.
			if (dc.RequiredEnvelopes != null)
            {
                model.RequiredEnvelopes.Value = Transform(model.RequiredEnvelopes.Value, dc.RequiredEnvelopes);
				model.RequiredEnvelopes.OriginalValue = model.RequiredEnvelopes.Value;
            }

			// Like the dates, this nullable flag is copied only when it has a value, so an unset
			// flag in the contract preserves the model's current setting.
			if (dc.LimitRepliesToSmallCompanies.HasValue)
            {
                model.LimitRepliesToSmallCompanies.Value = dc.LimitRepliesToSmallCompanies;
				model.LimitRepliesToSmallCompanies.OriginalValue = model.LimitRepliesToSmallCompanies.Value;
            }

			// The six visibility flags are copied without any guard, so they always mirror the
			// contract.
			model.NumberOfInvitesKnown.Value = dc.NumberOfInvitesKnown;
			model.NumberOfInvitesKnown.OriginalValue = model.NumberOfInvitesKnown.Value;
			model.OtherBiddersKnown.Value = dc.OtherBiddersKnown;
			model.OtherBiddersKnown.OriginalValue = model.OtherBiddersKnown.Value;
			model.RankingBeforeNegotiationKnown.Value = dc.RankingBeforeNegotiationKnown;
			model.RankingBeforeNegotiationKnown.OriginalValue = model.RankingBeforeNegotiationKnown.Value;
			model.ScoreBeforeNegotiationKnown.Value = dc.ScoreBeforeNegotiationKnown;
			model.ScoreBeforeNegotiationKnown.OriginalValue = model.ScoreBeforeNegotiationKnown.Value;
			model.RankingDuringNegotiationKnown.Value = dc.RankingDuringNegotiationKnown;
			model.RankingDuringNegotiationKnown.OriginalValue = model.RankingDuringNegotiationKnown.Value;
			model.ScoreAfterNegotiationKnown.Value = dc.ScoreAfterNegotiationKnown;
			model.ScoreAfterNegotiationKnown.OriginalValue = model.ScoreAfterNegotiationKnown.Value;
			if (dc.ManagingAuthority != null)
            {
                // Both authority objects are mapped through nested Transform calls, while their
                // company codes below are copied as plain values, each under its own null check,
                // so an authority and its code can be refreshed independently.
                model.ManagingAuthority.Value = Transform(model.ManagingAuthority.Value, dc.ManagingAuthority);
				model.ManagingAuthority.OriginalValue = model.ManagingAuthority.Value;
            }

			if (dc.ContractingAuthority != null)
            {
                model.ContractingAuthority.Value = Transform(model.ContractingAuthority.Value, dc.ContractingAuthority);
				model.ContractingAuthority.OriginalValue = model.ContractingAuthority.Value;
            }

			if (dc.ManagingAuthorityCompanyCode != null)
            {
                model.ManagingAuthorityCompanyCode.Value = dc.ManagingAuthorityCompanyCode;
				model.ManagingAuthorityCompanyCode.OriginalValue = model.ManagingAuthorityCompanyCode.Value;
            }

			if (dc.ContractingAuthorityCompanyCode != null)
            {
                model.ContractingAuthorityCompanyCode.Value = dc.ContractingAuthorityCompanyCode;
				model.ContractingAuthorityCompanyCode.OriginalValue = model.ContractingAuthorityCompanyCode.Value;
            }

			if (dc.NotificationMessage != null)
            {
                model.NotificationMessage.Value = dc.NotificationMessage;
				model.NotificationMessage.OriginalValue = model.NotificationMessage.Value;
            }

			// The notice type and BaseState are always overwritten, so a model reused across calls
			// takes the latest state from the contract.
			model.NegotiationRoundNoticeType.Value = dc.NegotiationRoundNoticeType;
			model.NegotiationRoundNoticeType.OriginalValue = model.NegotiationRoundNoticeType.Value;
			model.BaseState.Value = dc.BaseState;
			model.BaseState.OriginalValue = model.BaseState.Value;
			if (dc.ProcedureCurrencyCode != null)
            {
                model.ProcedureCurrencyCode.Value = dc.ProcedureCurrencyCode;
				model.ProcedureCurrencyCode.OriginalValue = model.ProcedureCurrencyCode.Value;
            }

			// The country code, version and norm are copied without a null check, unlike the
			// currency code just above, so a null here clears the model field.
			model.ProcedureCountryCode.Value = dc.ProcedureCountryCode;
			model.ProcedureCountryCode.OriginalValue = model.ProcedureCountryCode.Value;
			model.ProcedureCountryVersion.Value = dc.ProcedureCountryVersion;
			model.ProcedureCountryVersion.OriginalValue = model.ProcedureCountryVersion.Value;
			model.ProcedureCountryNorm.Value = dc.ProcedureCountryNorm;
			model.ProcedureCountryNorm.OriginalValue = model.ProcedureCountryNorm.Value;
			if (dc.NegotiationTimeZoneCode != null)
            {
                model.NegotiationTimeZoneCode.Value = dc.NegotiationTimeZoneCode;
				model.NegotiationTimeZoneCode.OriginalValue = model.NegotiationTimeZoneCode.Value;
            }

			if (dc.Code != null)
            {
                model.Code.Value = dc.Code;
				model.Code.OriginalValue = model.Code.Value;
            }

			// The audit fill runs after every field copy and takes both objects cast to their base
			// types, so the model type must derive from MVCEntityModelBase and the contract from
			// EntityDataContract, or the cast throws at run time.
			ModelAdapterHelper.FillModelAudit((MVCEntityModelBase)model, (EntityDataContract)dc);
            return model;
        }
    }
}
