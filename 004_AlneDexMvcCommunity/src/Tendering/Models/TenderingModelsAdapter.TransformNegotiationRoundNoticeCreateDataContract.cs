/*
 * Fills a negotiation round notice view model from its create data contract, one field at a time.
 * Each model field is a wrapper with a Value and an OriginalValue. After each copy, OriginalValue
 * is set to the Value just stored, so the filled model starts with no pending edits against the
 * contract. Nested contracts such as invited parties, replies, envelopes and authorities go
 * through other Transform overloads of this partial class, which receive the model's current
 * nested value. Some fields are copied unconditionally; others are copied only when the contract
 * value is non-null, so a reused model keeps its earlier value for those.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Returns the model it was given, or a new one, filled from dc. A null dc makes this a
        /// no-op that returns the input model as is, which may be null. A null model with a
        /// non-null dc yields a freshly created model.
        /// </summary>
        public static NegotiationRoundNoticeModel Transform(NegotiationRoundNoticeModel model, NegotiationRoundNoticeCreateDataContract dc)
        {
            if (dc != null)
            {
                // A model is only allocated when the caller passes none. Otherwise the caller's
                // instance is updated in place and returned.
                if (model == null)
                    model = new NegotiationRoundNoticeModel();
                // InternalUID is a plain property with no Value/OriginalValue pair, so no original
                // is recorded for it.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is read back from the model's Value rather than from dc, so both
                // halves of the pair hold what the wrapper stored.
                model.Id.OriginalValue = model.Id.Value;
                // Null-guarded field: a null RequestName in the contract leaves the model's
                // previous Value and OriginalValue untouched. For example, a reused model holding
                // "A" with a null dc.RequestName still holds "A" afterwards.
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

                // From here to ProcedureProfileVersion, fields are copied with no null check, so
                // the contract's value always replaces the model's, even on a reused model.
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

                // The local is used only for the null test. The assignment below reads
                // dc.NegotiationStartDate again, with the same effect.
                var dtNegotiationStartDate = dc.NegotiationStartDate;
                if (dtNegotiationStartDate != null)
                {
                    model.NegotiationStartDate.Value = dc.NegotiationStartDate;
                    model.NegotiationStartDate.OriginalValue = model.NegotiationStartDate.Value;
                }

                if (dc.NegotiationEndDate != null)
                {
                    model.NegotiationEndDate.Value = dc.NegotiationEndDate;
                    model.NegotiationEndDate.OriginalValue = model.NegotiationEndDate.Value;
                }

                if (dc.InvitedParties != null)
                {
                    // The existing nested value is handed to the matching Transform overload, and
                    // the result is stored back. The wrapper ends up holding whatever that
                    // overload returns, with OriginalValue set to it.
                    model.InvitedParties.Value = Transform(model.InvitedParties.Value, dc.InvitedParties);
                    model.InvitedParties.OriginalValue = model.InvitedParties.Value;
                }

                if (dc.RepliesToNegotiate != null)
                {
                    model.RepliesToNegotiate.Value = Transform(model.RepliesToNegotiate.Value, dc.RepliesToNegotiate);
                    model.RepliesToNegotiate.OriginalValue = model.RepliesToNegotiate.Value;
                }

                // The questionnaire file id and key location are each guarded on their own, so one
                // can be updated while the other keeps its earlier model value.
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

                if (dc.RequiredEnvelopes != null)
                {
                    // Envelopes follow the same nested pattern as invited parties and replies. A
                    // null contract list keeps the model's earlier envelopes rather than clearing
                    // them.
                    model.RequiredEnvelopes.Value = Transform(model.RequiredEnvelopes.Value, dc.RequiredEnvelopes);
                    model.RequiredEnvelopes.OriginalValue = model.RequiredEnvelopes.Value;
                }

                // A null here means the flag is left as it was on the model, not reset.
                if (dc.LimitRepliesToSmallCompanies != null)
                {
                    model.LimitRepliesToSmallCompanies.Value = dc.LimitRepliesToSmallCompanies;
                    model.LimitRepliesToSmallCompanies.OriginalValue = model.LimitRepliesToSmallCompanies.Value;
                }

                // The six visibility flags from NumberOfInvitesKnown to ScoreAfterNegotiationKnown
                // are copied unconditionally, in the same Value-then-OriginalValue order as the
                // other fields.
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
                    // Managing and contracting authorities are each mapped through a nested
                    // Transform with their own null guard, independent of their company codes
                    // below.
                    model.ManagingAuthority.Value = Transform(model.ManagingAuthority.Value, dc.ManagingAuthority);
                    model.ManagingAuthority.OriginalValue = model.ManagingAuthority.Value;
                }

                if (dc.ContractingAuthority != null)
                {
                    model.ContractingAuthority.Value = Transform(model.ContractingAuthority.Value, dc.ContractingAuthority);
                    model.ContractingAuthority.OriginalValue = model.ContractingAuthority.Value;
                }

                // The company codes are guarded separately from the authority objects. A contract
                // can therefore update an authority while leaving its code, or the reverse, at the
                // model's previous value.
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

                // The notice type and base state have no null check and always overwrite the
                // model.
                model.NegotiationRoundNoticeType.Value = dc.NegotiationRoundNoticeType;
                model.NegotiationRoundNoticeType.OriginalValue = model.NegotiationRoundNoticeType.Value;
                model.BaseState.Value = dc.BaseState;
                model.BaseState.OriginalValue = model.BaseState.Value;
                // Currency is null-guarded, whereas the three country fields that follow are
                // always overwritten.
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
                if (dc.NegotiationTimeZoneCode != null)
                {
                    model.NegotiationTimeZoneCode.Value = dc.NegotiationTimeZoneCode;
                    model.NegotiationTimeZoneCode.OriginalValue = model.NegotiationTimeZoneCode.Value;
                }
                // Code is the last guarded field. Like the others, it keeps its previous model
                // value when the contract's is null.
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
            }
            // This is the same reference as the input model unless one was created above, so
            // callers that pass null must use the return value.
            return model;
        }
    }
}
