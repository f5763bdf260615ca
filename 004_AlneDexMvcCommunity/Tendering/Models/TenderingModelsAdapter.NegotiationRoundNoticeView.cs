// The part's own code that no built file holds: the Tendering models adapter's transform of the negotiation round notice that part
// 024's negotiation round notice view calls on its init, written as the adapter's piece
// TenderingModelsAdapter.TransformNegotiationRoundNoticeDataContract.cs writes it (each member of the data contract into the model's
// node, its original value the same), without the notice's invited parties, replies to negotiate, required envelopes and managing
// and contracting authorities: that piece reads them through transforms of the parties, the notice's items and the contract
// envelopes that no file of the part holds for these contracts (no file gives the Community contracts of the notice's items and
// envelopes), so that piece stays out and those nodes are left as the model makes them.
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>Fills the negotiation round notice model from its data contract; optional members the contract leaves empty keep the model's.</summary>
        public static NegotiationRoundNoticeModel Transform(NegotiationRoundNoticeModel model, NegotiationRoundNoticeDataContract dc)
        {
            // A null contract returns the given model as it is, possibly null; no model is created
            // in that case.
            if (dc == null)
            {
                return model;
            }
            // From here on the caller always gets back a non-null model, a new one when none was
            // given.
            if (model == null) { model = new NegotiationRoundNoticeModel(); }
            // InternalUID is copied without an original value, unlike every node below it.
            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
            // A null RequestName leaves the model's node, value and original, as it was. With a
            // reused model this keeps the earlier value: if the model holds "A" and dc.RequestName
            // is null, it still holds "A". With a new model the node stays as the constructor made
            // it.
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
            // RoundNumber through ProcedureProfileVersion are copied unconditionally, so a null or
            // default value in the contract overwrites what the model held.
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
            // Market follows the same null rule as RequestName.
            if (dc.Market != null)
            {
                model.Market.Value = dc.Market;
                model.Market.OriginalValue = model.Market.Value;
            }
            // For the nullable dates the test is HasValue rather than a null reference. An empty
            // date keeps the model's date, while a present one is copied together with its
            // original.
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
            // The questionnaire file id and, below, its key location are each kept from the model
            // when the contract gives null.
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
            // The nullable flag is copied only when it has a value, so an unset flag in the
            // contract never clears one the model already holds.
            if (dc.LimitRepliesToSmallCompanies.HasValue)
            {
                model.LimitRepliesToSmallCompanies.Value = dc.LimitRepliesToSmallCompanies;
                model.LimitRepliesToSmallCompanies.OriginalValue = model.LimitRepliesToSmallCompanies.Value;
            }
            // The six visibility flags from here to ScoreAfterNegotiationKnown are always written,
            // whatever the contract holds.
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
            // Both authority company codes are copied only when present. Only the codes are set
            // here; no company data is filled.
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
            // The notice type and the base state are always overwritten.
            model.NegotiationRoundNoticeType.Value = dc.NegotiationRoundNoticeType;
            model.NegotiationRoundNoticeType.OriginalValue = model.NegotiationRoundNoticeType.Value;
            model.BaseState.Value = dc.BaseState;
            model.BaseState.OriginalValue = model.BaseState.Value;
            // The currency code is optional, while the procedure's country code, version and norm
            // below are always written.
            if (dc.ProcedureCurrencyCode != null)
            {
                model.ProcedureCurrencyCode.Value = dc.ProcedureCurrencyCode;
                model.ProcedureCurrencyCode.OriginalValue = model.ProcedureCurrencyCode.Value;
            }
            model.ProcedureCountryCode.Value = dc.ProcedureCountryCode;
            model.ProcedureCountryCode.OriginalValue = model.ProcedureCountryCode.Value;
            model.ProcedureCountryVersion.Value = dc.ProcedureCountryVersion;
            model.ProcedureCountryVersion.OriginalValue = model.ProcedureCountryVersion.Value;
            model.ProcedureCountryNorm.Value = dc.ProcedureCountryNorm;
            model.ProcedureCountryNorm.OriginalValue = model.ProcedureCountryNorm.Value;
            // The time zone code and Code follow the null rule: a null keeps the model's value.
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
            // Audit data is filled last by the helper. The casts hand the model and the contract
            // over as their base types.
            ModelAdapterHelper.FillModelAudit((MVCEntityModelBase)model, (EntityDataContract)dc);
            return model;
        }
    }
}
