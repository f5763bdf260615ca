/*
 * Exposes translatable tendering sentences as static read-only properties, each of which builds a
 * new TranslatorValueWrapper on every read. Every getter sets ScopeCode to
 * SentenceTypeDataContract.Web, takes ScreenCode from the field named like the property with a
 * leading underscore, and wraps the field with the _DefaultValue suffix in a StringValueWrapper as
 * the DefaultValue. No state is kept between reads, and the properties can be read in any order.
 * The only inputs are those paired fields, so an entry's key and default change only when its own
 * two fields change.
 */
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Helpers {
 public static partial class BusinessLineSentences {
  public static partial class TenderingMessages {
            /// <summary>
            /// Reads like a constant, but each access allocates a new TranslatorValueWrapper and a
            /// new StringValueWrapper, so two reads of ReceiptNoLots are never the same reference;
            /// code that needs to tell entries apart should compare ScreenCode values, not wrapper
            /// instances.
            /// </summary>
            public static TranslatorValueWrapper ReceiptNoLots {
                get {
                    // The object initializer runs after the wrapper's parameterless constructor,
                    // so these three assignments replace whatever that constructor set for
                    // ScopeCode, ScreenCode and DefaultValue, while any other member of the
                    // wrapper keeps its constructed value.
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _ReceiptNoLots, DefaultValue = new StringValueWrapper(_ReceiptNoLots_DefaultValue)};
                }
            }
            /// <summary>
            /// Same shape as ReceiptNoLots: to change this entry's default, edit
            /// _Formula_DefaultValue, because ScreenCode comes from _Formula alone and is
            /// unaffected.
            /// </summary>
            public static TranslatorValueWrapper Formula {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _Formula, DefaultValue = new StringValueWrapper(_Formula_DefaultValue)};
                }
            }
            /// <summary>
            /// MessageTypeFinalReport through MessageTypeProcedureAssessmentReport form a run of
            /// message-type entries that differ only in the two fields each reads; adding a type to
            /// this run needs a screen code field, a matching _DefaultValue field and a getter in
            /// exactly this form.
            /// </summary>
            public static TranslatorValueWrapper MessageTypeFinalReport {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _MessageTypeFinalReport, DefaultValue = new StringValueWrapper(_MessageTypeFinalReport_DefaultValue)};
                }
            }
            /// <summary>
            /// Each entry reads only its own pair, _MessageTypeErrorsAndOmissions and
            /// _MessageTypeErrorsAndOmissions_DefaultValue; pointing either at a neighbour's field
            /// would still compile but return the neighbour's key or default.
            /// </summary>
            public static TranslatorValueWrapper MessageTypeErrorsAndOmissions {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _MessageTypeErrorsAndOmissions, DefaultValue = new StringValueWrapper(_MessageTypeErrorsAndOmissions_DefaultValue)};
                }
            }
            public static TranslatorValueWrapper MessageTypeClarifications {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _MessageTypeClarifications, DefaultValue = new StringValueWrapper(_MessageTypeClarifications_DefaultValue)};
                }
            }
            /// <summary>
            /// Because the wrapper is rebuilt on each read, a caller that changes ScopeCode or
            /// DefaultValue on the returned object changes only that instance; the next read of
            /// MessageTypeGeneral again starts from the Web scope and its own default.
            /// </summary>
            public static TranslatorValueWrapper MessageTypeGeneral {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _MessageTypeGeneral, DefaultValue = new StringValueWrapper(_MessageTypeGeneral_DefaultValue)};
                }
            }
            public static TranslatorValueWrapper MessageTypePreliminaryReport {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _MessageTypePreliminaryReport, DefaultValue = new StringValueWrapper(_MessageTypePreliminaryReport_DefaultValue)};
                }
            }
            /// <summary>
            /// MessageTypeObjections follows the same rule as the rest of the run: its screen code
            /// and its default come from two separate fields, so updating one without the other
            /// leaves them out of step.
            /// </summary>
            public static TranslatorValueWrapper MessageTypeObjections {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _MessageTypeObjections, DefaultValue = new StringValueWrapper(_MessageTypeObjections_DefaultValue)};
                }
            }
            public static TranslatorValueWrapper MessageTypeAnnouncements {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _MessageTypeAnnouncements, DefaultValue = new StringValueWrapper(_MessageTypeAnnouncements_DefaultValue)};
                }
            }
            public static TranslatorValueWrapper MessageTypeProcedureDocuments {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _MessageTypeProcedureDocuments, DefaultValue = new StringValueWrapper(_MessageTypeProcedureDocuments_DefaultValue)};
                }
            }
            /// <summary>
            /// Last entry of the message-type run; the getters that follow use the same scope and
            /// construction, so nothing in the code marks where one group ends and the next begins.
            /// </summary>
            public static TranslatorValueWrapper MessageTypeProcedureAssessmentReport {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _MessageTypeProcedureAssessmentReport, DefaultValue = new StringValueWrapper(_MessageTypeProcedureAssessmentReport_DefaultValue)};
                }
            }
            /// <summary>
            /// The InvitationConfiguration entries start another group, yet they still use the Web
            /// scope rather than one of their own, so every sentence in this class carries the same
            /// ScopeCode value whatever screen reads it.
            /// </summary>
            public static TranslatorValueWrapper InvitationConfigurationContractCompanySearchTitle {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _InvitationConfigurationContractCompanySearchTitle, DefaultValue = new StringValueWrapper(_InvitationConfigurationContractCompanySearchTitle_DefaultValue)};
                }
            }
            public static TranslatorValueWrapper InvitationConfigurationSelectSupplierToRemove {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _InvitationConfigurationSelectSupplierToRemove, DefaultValue = new StringValueWrapper(_InvitationConfigurationSelectSupplierToRemove_DefaultValue)};
                }
            }
            /// <summary>
            /// InvitationConfigurationSelectSupplierToRemoveSuccess shares its name prefix with the
            /// entry above but none of its fields, so editing the success default leaves the
            /// selection prompt untouched.
            /// </summary>
            public static TranslatorValueWrapper InvitationConfigurationSelectSupplierToRemoveSuccess {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _InvitationConfigurationSelectSupplierToRemoveSuccess, DefaultValue = new StringValueWrapper(_InvitationConfigurationSelectSupplierToRemoveSuccess_DefaultValue)};
                }
            }
            public static TranslatorValueWrapper InvitationConfigurationNoSuppliersInvitedForPublish {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _InvitationConfigurationNoSuppliersInvitedForPublish, DefaultValue = new StringValueWrapper(_InvitationConfigurationNoSuppliersInvitedForPublish_DefaultValue)};
                }
            }
            /// <summary>
            /// InviteSupplierSupport entries begin here; like every other getter, this one does no
            /// validation, so the result depends only on the two fields it reads.
            /// </summary>
            public static TranslatorValueWrapper InviteSupplierSupportSelectSupplierToInvite {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _InviteSupplierSupportSelectSupplierToInvite, DefaultValue = new StringValueWrapper(_InviteSupplierSupportSelectSupplierToInvite_DefaultValue)};
                }
            }
            /// <summary>
            /// This entry and the next differ only by the word Opening in their field names;
            /// swapping one field for the other would compile and quietly hand back the other
            /// entry's key, so check both names when editing either.
            /// </summary>
            public static TranslatorValueWrapper InviteSupplierSupportReceivingRepliesDateIsExceeded {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _InviteSupplierSupportReceivingRepliesDateIsExceeded, DefaultValue = new StringValueWrapper(_InviteSupplierSupportReceivingRepliesDateIsExceeded_DefaultValue)};
                }
            }
            public static TranslatorValueWrapper InviteSupplierSupportReceivingOpeningRepliesDateIsExceeded {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _InviteSupplierSupportReceivingOpeningRepliesDateIsExceeded, DefaultValue = new StringValueWrapper(_InviteSupplierSupportReceivingOpeningRepliesDateIsExceeded_DefaultValue)};
                }
            }
            /// <summary>
            /// MinNumberOfInviteesRequired and MaxNumberOfInviteesRequired are independent entries
            /// with separate fields; nothing in either getter inserts a count into the default,
            /// which is passed to StringValueWrapper just as the field holds it.
            /// </summary>
            public static TranslatorValueWrapper MinNumberOfInviteesRequired {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _MinNumberOfInviteesRequired, DefaultValue = new StringValueWrapper(_MinNumberOfInviteesRequired_DefaultValue)};
                }
            }
            public static TranslatorValueWrapper MaxNumberOfInviteesRequired {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _MaxNumberOfInviteesRequired, DefaultValue = new StringValueWrapper(_MaxNumberOfInviteesRequired_DefaultValue)};
                }
            }
            /// <summary>
            /// The close and open questionnaire entries are a pair that differ only in Close and
            /// Open in their field names, with the same risk of a mix-up when edited.
            /// </summary>
            public static TranslatorValueWrapper MainFormEditCloseQuestionnaireSuccess {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _MainFormEditCloseQuestionnaireSuccess, DefaultValue = new StringValueWrapper(_MainFormEditCloseQuestionnaireSuccess_DefaultValue)};
                }
            }
            public static TranslatorValueWrapper MainFormEditOpenQuestionnaireSuccess {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _MainFormEditOpenQuestionnaireSuccess, DefaultValue = new StringValueWrapper(_MainFormEditOpenQuestionnaireSuccess_DefaultValue)};
                }
            }
            /// <summary>
            /// NegotiationReplyEditSubmitReplySuccess is the only entry here whose name refers to
            /// replies rather than requests; its construction is the same as the rest.
            /// </summary>
            public static TranslatorValueWrapper NegotiationReplyEditSubmitReplySuccess {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _NegotiationReplyEditSubmitReplySuccess, DefaultValue = new StringValueWrapper(_NegotiationReplyEditSubmitReplySuccess_DefaultValue)};
                }
            }
            /// <summary>
            /// The two NegotiationRequestEditSave validation entries below, for the end date and
            /// the opening date, read separate field pairs, so each date message can be changed on
            /// its own.
            /// </summary>
            public static TranslatorValueWrapper NegotiationRequestEditSaveEndDateValidation {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _NegotiationRequestEditSaveEndDateValidation, DefaultValue = new StringValueWrapper(_NegotiationRequestEditSaveEndDateValidation_DefaultValue)};
                }
            }
            public static TranslatorValueWrapper NegotiationRequestEditSaveOpeningDateValidation {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _NegotiationRequestEditSaveOpeningDateValidation, DefaultValue = new StringValueWrapper(_NegotiationRequestEditSaveOpeningDateValidation_DefaultValue)};
                }
            }
            public static TranslatorValueWrapper NegotiationRequestEditSaveNoBids {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _NegotiationRequestEditSaveNoBids, DefaultValue = new StringValueWrapper(_NegotiationRequestEditSaveNoBids_DefaultValue)};
                }
            }
            /// <summary>
            /// This entry and NegotiationRepliesOpeningDateCantBeDefinedInThePast form another
            /// end-date and opening-date pair, separate from the two validation entries above it;
            /// the getters do not link them.
            /// </summary>
            public static TranslatorValueWrapper NegotiationRoundEndDateCantBeDefinedInThePast {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _NegotiationRoundEndDateCantBeDefinedInThePast, DefaultValue = new StringValueWrapper(_NegotiationRoundEndDateCantBeDefinedInThePast_DefaultValue)};
                }
            }
            public static TranslatorValueWrapper NegotiationRepliesOpeningDateCantBeDefinedInThePast {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _NegotiationRepliesOpeningDateCantBeDefinedInThePast, DefaultValue = new StringValueWrapper(_NegotiationRepliesOpeningDateCantBeDefinedInThePast_DefaultValue)};
                }
            }
            /// <summary>
            /// The save, publish, finish and cancel entries from here to
            /// NegotiationRequestEditSuccessfulyCanceled are plain lookups too; the property names
            /// are public members, so renaming any of them, spelling included, breaks every caller
            /// that uses the old name.
            /// </summary>
            public static TranslatorValueWrapper NegotiationRequestEditSaveSuccess {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _NegotiationRequestEditSaveSuccess, DefaultValue = new StringValueWrapper(_NegotiationRequestEditSaveSuccess_DefaultValue)};
                }
            }
            public static TranslatorValueWrapper NegotiationRequestEditPublishSuccess {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _NegotiationRequestEditPublishSuccess, DefaultValue = new StringValueWrapper(_NegotiationRequestEditPublishSuccess_DefaultValue)};
                }
            }
            /// <summary>
            /// NegotiationRequestEditCantFinishRepliesAnalysis sits among the success entries, but
            /// no getter tells success entries from error entries; only the fields each one reads
            /// differ.
            /// </summary>
            public static TranslatorValueWrapper NegotiationRequestEditCantFinishRepliesAnalysis {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _NegotiationRequestEditCantFinishRepliesAnalysis, DefaultValue = new StringValueWrapper(_NegotiationRequestEditCantFinishRepliesAnalysis_DefaultValue)};
                }
            }
            public static TranslatorValueWrapper NegotiationRequestEditSuccessfulyFinished {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _NegotiationRequestEditSuccessfulyFinished, DefaultValue = new StringValueWrapper(_NegotiationRequestEditSuccessfulyFinished_DefaultValue)};
                }
            }
            public static TranslatorValueWrapper NegotiationRequestEditSuccessfulyCanceled {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _NegotiationRequestEditSuccessfulyCanceled, DefaultValue = new StringValueWrapper(_NegotiationRequestEditSuccessfulyCanceled_DefaultValue)};
                }
            }
            /// <summary>
            /// The three evaluation-item entries that start here each carry a distinct rule in
            /// their names but share the same construction; none of them checks lots or items
            /// itself.
            /// </summary>
            public static TranslatorValueWrapper OneEvaluationItemPerLotIsMandatory {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _OneEvaluationItemPerLotIsMandatory, DefaultValue = new StringValueWrapper(_OneEvaluationItemPerLotIsMandatory_DefaultValue)};
                }
            }
            public static TranslatorValueWrapper OneEvaluationItemPerLotOnly {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _OneEvaluationItemPerLotOnly, DefaultValue = new StringValueWrapper(_OneEvaluationItemPerLotOnly_DefaultValue)};
                }
            }
            /// <summary>
            /// OneEvaluationItemAllowed reads _OneEvaluationItemAllowed and its _DefaultValue
            /// field, not the PerLot fields above, even though the names are close.
            /// </summary>
            public static TranslatorValueWrapper OneEvaluationItemAllowed {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _OneEvaluationItemAllowed, DefaultValue = new StringValueWrapper(_OneEvaluationItemAllowed_DefaultValue)};
                }
            }
            /// <summary>
            /// OpeningPhaseLabel is built the same way as the messages around it, so code that
            /// reads this label gets a new wrapper on every read, just as it does for any message
            /// here.
            /// </summary>
            public static TranslatorValueWrapper OpeningPhaseLabel {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _OpeningPhaseLabel, DefaultValue = new StringValueWrapper(_OpeningPhaseLabel_DefaultValue)};
                }
            }
            /// <summary>
            /// The OpportunityDossier entries, which run to the end of the class, follow the same
            /// pattern: a fresh wrapper each read, the Web scope, and a screen code and default
            /// taken from the entry's own two fields.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierFromScratchFillModelSuccess {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _OpportunityDossierFromScratchFillModelSuccess, DefaultValue = new StringValueWrapper(_OpportunityDossierFromScratchFillModelSuccess_DefaultValue)};
                }
            }
            public static TranslatorValueWrapper OpportunityDossierFromScratchSaveAndReturnError {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _OpportunityDossierFromScratchSaveAndReturnError, DefaultValue = new StringValueWrapper(_OpportunityDossierFromScratchSaveAndReturnError_DefaultValue)};
                }
            }
            public static TranslatorValueWrapper OpportunityDossierWorkAreaChangeError {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _OpportunityDossierWorkAreaChangeError, DefaultValue = new StringValueWrapper(_OpportunityDossierWorkAreaChangeError_DefaultValue)};
                }
            }
            /// <summary>
            /// The warning entries for not interested and pending interest are separate field
            /// pairs; a change to one warning's default leaves the other as it was.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierWorkAreaImNotInterestedWarningMessage {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _OpportunityDossierWorkAreaImNotInterestedWarningMessage, DefaultValue = new StringValueWrapper(_OpportunityDossierWorkAreaImNotInterestedWarningMessage_DefaultValue)};
                }
            }
            public static TranslatorValueWrapper OpportunityDossierWorkAreaPendingInterestWarningMessage {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _OpportunityDossierWorkAreaPendingInterestWarningMessage, DefaultValue = new StringValueWrapper(_OpportunityDossierWorkAreaPendingInterestWarningMessage_DefaultValue)};
                }
            }
            /// <summary>
            /// OpportunityDossierWorkAreaRequiredContractNoticePurchase, like the others, returns
            /// its wrapper unconditionally; no getter in this class reads the dossier's state.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierWorkAreaRequiredContractNoticePurchase {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _OpportunityDossierWorkAreaRequiredContractNoticePurchase, DefaultValue = new StringValueWrapper(_OpportunityDossierWorkAreaRequiredContractNoticePurchase_DefaultValue)};
                }
            }
            public static TranslatorValueWrapper OpportunityDossierWorkAreaNewTeamError {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _OpportunityDossierWorkAreaNewTeamError, DefaultValue = new StringValueWrapper(_OpportunityDossierWorkAreaNewTeamError_DefaultValue)};
                }
            }
            /// <summary>
            /// Last getter of the class; a new entry added after it needs its screen code field,
            /// its _DefaultValue field and a getter written in this same form.
            /// </summary>
            public static TranslatorValueWrapper OpportunityDossierWorkAreaCreateReplyTeamValidation {
                get {
                    return new TranslatorValueWrapper {ScopeCode = SentenceTypeDataContract.Web,
                        ScreenCode = _OpportunityDossierWorkAreaCreateReplyTeamValidation, DefaultValue = new StringValueWrapper(_OpportunityDossierWorkAreaCreateReplyTeamValidation_DefaultValue)};
                }
            }
        }
  }
}
