/*
 * Exposes a set of translatable sentences as static read-only properties on the nested
 * TenderingMessages class, and each property builds a TranslatorValueWrapper every time it is
 * read. Every getter pairs a screen code, taken from an underscore-prefixed field named after the
 * property, with default text from the matching field that adds the _DefaultValue suffix. Every
 * getter also sets the Static scope from SentenceTypeDataContract. Beyond those fields the
 * properties share no state and cache nothing, so they can be read in any order and as often as
 * needed.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public static partial class BusinessLineSentences
    {
        public static partial class TenderingMessages
        {
        /// <summary>
        /// Each property reads exactly two fields, _Name for ScreenCode and _Name_DefaultValue for
        /// the default text, where Name is the property's own name. Pointing a property at another
        /// sentence's field would still compile but would pair one sentence's code with another's
        /// default text, so keep the two fields matched when copying this shape.
        /// </summary>
        public static TranslatorValueWrapper ContractCompanyNoContractingCompaniesAssociatedToTheCurrentCompany
        {
          // There is no setter, so callers cannot replace a sentence through this class; each read
          // only hands back a newly built description of it.
          get
          {
            // The wrapper, and the StringValueWrapper inside it, are created anew on every get. A
            // caller that changes members on the wrapper it received does not affect what later
            // reads return, because each read rebuilds the values from the fields.
            return new TranslatorValueWrapper()
            {
              ScreenCode = _ContractCompanyNoContractingCompaniesAssociatedToTheCurrentCompany, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_ContractCompanyNoContractingCompaniesAssociatedToTheCurrentCompany_DefaultValue)
            };
          }
        }
        /// <summary>
        /// Scope is Static here as in every property of this class. A different ScopeCode on one
        /// property would make that sentence the only exception, so change it only deliberately.
        /// </summary>
        public static TranslatorValueWrapper EvaluationSheetAtLeastOneComparativeEvaluationIsRequiredToBeSelectedForAward
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _EvaluationSheetAtLeastOneComparativeEvaluationIsRequiredToBeSelectedForAward, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_EvaluationSheetAtLeastOneComparativeEvaluationIsRequiredToBeSelectedForAward_DefaultValue)
            };
          }
        }
        /// <summary>
        /// No null or empty check is made on the fields being read. Whatever
        /// _CustomContactEmpty_DefaultValue holds is passed unchanged to the StringValueWrapper
        /// constructor, and the same holds for every other getter here.
        /// </summary>
        public static TranslatorValueWrapper CustomContactEmpty
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _CustomContactEmpty, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_CustomContactEmpty_DefaultValue)
            };
          }
        }
        /// <summary>
        /// NotAllDocumentsValid has its own code and default text, separate from every other
        /// sentence in this class. Changing its default text therefore affects no other property.
        /// </summary>
        public static TranslatorValueWrapper NotAllDocumentsValid
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _NotAllDocumentsValid, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_NotAllDocumentsValid_DefaultValue)
            };
          }
        }
        /// <summary>
        /// Returns the sentence keyed by _NoProcedurePublic. Like the others, reading it has no
        /// side effects, so it can be read repeatedly, for example once per request, without any
        /// cost beyond two small allocations.
        /// </summary>
        public static TranslatorValueWrapper NoProcedurePublic
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _NoProcedurePublic, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_NoProcedurePublic_DefaultValue)
            };
          }
        }
        /// <summary>
        /// EAuctionPricelistAndSingleNumber and the next property share the AndSingleNumber ending
        /// but read different fields. Each therefore yields a separate sentence that can carry its
        /// own text.
        /// </summary>
        public static TranslatorValueWrapper EAuctionPricelistAndSingleNumber
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _EAuctionPricelistAndSingleNumber, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_EAuctionPricelistAndSingleNumber_DefaultValue)
            };
          }
        }
        /// <summary>
        /// This property reads only the _EAuctionAuctionTypeAndSingleNumber pair of fields and
        /// never the EAuctionPricelist pair read just above.
        /// </summary>
        public static TranslatorValueWrapper EAuctionAuctionTypeAndSingleNumber
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _EAuctionAuctionTypeAndSingleNumber, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_EAuctionAuctionTypeAndSingleNumber_DefaultValue)
            };
          }
        }
        /// <summary>
        /// AwardCancelValidAlertTitle is the first of four getters ending in Title, Message, Yes
        /// and No. Nothing in them links the four, so code that shows them together must read each
        /// property on its own.
        /// </summary>
        public static TranslatorValueWrapper AwardCancelValidAlertTitle
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _AwardCancelValidAlertTitle, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_AwardCancelValidAlertTitle_DefaultValue)
            };
          }
        }
        /// <summary>
        /// The message text of this alert group comes from its own field pair. Changing the title's
        /// default does not alter this one.
        /// </summary>
        public static TranslatorValueWrapper AwardCancelValidAlertMessage
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _AwardCancelValidAlertMessage, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_AwardCancelValidAlertMessage_DefaultValue)
            };
          }
        }
        /// <summary>
        /// AwardCancelValidAlertYes is a separate sentence from the No entry below. Swapping their
        /// field references would swap the two default texts.
        /// </summary>
        public static TranslatorValueWrapper AwardCancelValidAlertYes
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _AwardCancelValidAlertYes, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_AwardCancelValidAlertYes_DefaultValue)
            };
          }
        }
        /// <summary>
        /// Ends the AwardCancelValidAlert group of four. Each member reads distinct fields, so any
        /// one of them can be edited without touching the others.
        /// </summary>
        public static TranslatorValueWrapper AwardCancelValidAlertNo
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _AwardCancelValidAlertNo, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_AwardCancelValidAlertNo_DefaultValue)
            };
          }
        }
        /// <summary>
        /// The AwardCancelInValidAlert group uses codes separate from the Valid group. InValid is
        /// spelled this way in both the property and field names, so a search for these members
        /// must use that exact spelling.
        /// </summary>
        public static TranslatorValueWrapper AwardCancelInValidAlertTitle
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _AwardCancelInValidAlertTitle, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_AwardCancelInValidAlertTitle_DefaultValue)
            };
          }
        }
        /// <summary>
        /// Only two InValid getters appear, Title and Message. There are no Yes or No counterparts
        /// for this group, unlike the Valid group above.
        /// </summary>
        public static TranslatorValueWrapper AwardCancelInValidAlertMessage
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _AwardCancelInValidAlertMessage, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_AwardCancelInValidAlertMessage_DefaultValue)
            };
          }
        }
        /// <summary>
        /// AwardCancelNotAllowedAlertMessage stands alone, with no matching Title property. A
        /// caller that needs a heading for it must take one from elsewhere.
        /// </summary>
        public static TranslatorValueWrapper AwardCancelNotAllowedAlertMessage
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _AwardCancelNotAllowedAlertMessage, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_AwardCancelNotAllowedAlertMessage_DefaultValue)
            };
          }
        }
        /// <summary>
        /// PreliminaryReport and FinalReport are two independent sentences. Code that picks one of
        /// them by report kind must read the right property itself, since no lookup by kind exists
        /// in this class.
        /// </summary>
        public static TranslatorValueWrapper PreliminaryReport
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _PreliminaryReport, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_PreliminaryReport_DefaultValue)
            };
          }
        }
        /// <summary>
        /// Reads the _FinalReport pair. It is built exactly like PreliminaryReport, differing only
        /// in the fields it uses.
        /// </summary>
        public static TranslatorValueWrapper FinalReport
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _FinalReport, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_FinalReport_DefaultValue)
            };
          }
        }
        /// <summary>
        /// SendReportSubject and SendReportMessageBody are kept apart, so subject and body can be
        /// translated separately.
        /// </summary>
        public static TranslatorValueWrapper SendReportSubject
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _SendReportSubject, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_SendReportSubject_DefaultValue)
            };
          }
        }
        /// <summary>
        /// This getter applies no formatting or substitution to the body text. The default value is
        /// wrapped exactly as it is stored in _SendReportMessageBody_DefaultValue.
        /// </summary>
        public static TranslatorValueWrapper SendReportMessageBody
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _SendReportMessageBody, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_SendReportMessageBody_DefaultValue)
            };
          }
        }
        /// <summary>
        /// Seven SelectedRecipientGroupItems getters follow, from Interested through Public, each
        /// with its own code. Adding another recipient group means adding a new property with a new
        /// field pair rather than reusing one of these.
        /// </summary>
        public static TranslatorValueWrapper SelectedRecipientGroupItemsInterested
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _SelectedRecipientGroupItemsInterested, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_SelectedRecipientGroupItemsInterested_DefaultValue)
            };
          }
        }
        /// <summary>
        /// SelectedRecipientGroupItemsBidders is distinct from BiddersNotAwarded below. They read
        /// different fields, so their texts can differ.
        /// </summary>
        public static TranslatorValueWrapper SelectedRecipientGroupItemsBidders
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _SelectedRecipientGroupItemsBidders, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_SelectedRecipientGroupItemsBidders_DefaultValue)
            };
          }
        }
        public static TranslatorValueWrapper SelectedRecipientGroupItemsAwardees
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _SelectedRecipientGroupItemsAwardees, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_SelectedRecipientGroupItemsAwardees_DefaultValue)
            };
          }
        }
        /// <summary>
        /// BiddersNotAwarded has its own code. It is not built by combining the Bidders and
        /// Awardees sentences; it is a separate entry.
        /// </summary>
        public static TranslatorValueWrapper SelectedRecipientGroupItemsBiddersNotAwarded
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _SelectedRecipientGroupItemsBiddersNotAwarded, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_SelectedRecipientGroupItemsBiddersNotAwarded_DefaultValue)
            };
          }
        }
        public static TranslatorValueWrapper SelectedRecipientGroupItemsOthers
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _SelectedRecipientGroupItemsOthers, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_SelectedRecipientGroupItemsOthers_DefaultValue)
            };
          }
        }
        /// <summary>
        /// SelectedRecipientGroupItemsAllInvited and the Public entry that follows are the last two
        /// of the seven recipient-group sentences.
        /// </summary>
        public static TranslatorValueWrapper SelectedRecipientGroupItemsAllInvited
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _SelectedRecipientGroupItemsAllInvited, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_SelectedRecipientGroupItemsAllInvited_DefaultValue)
            };
          }
        }
        public static TranslatorValueWrapper SelectedRecipientGroupItemsPublic
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _SelectedRecipientGroupItemsPublic, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_SelectedRecipientGroupItemsPublic_DefaultValue)
            };
          }
        }
        /// <summary>
        /// SuspensionAlreadyExecuted is returned as a plain wrapper. Whether a suspension has run
        /// is not checked here; the getter only supplies the sentence.
        /// </summary>
        public static TranslatorValueWrapper SuspensionAlreadyExecuted
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _SuspensionAlreadyExecuted, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_SuspensionAlreadyExecuted_DefaultValue)
            };
          }
        }
        /// <summary>
        /// RemoveNoteToProcedureInboxEnvelope reads the field pair of the same name. Renaming the
        /// property alone leaves it reading the old fields, which keeps it working but breaks the
        /// naming rule.
        /// </summary>
        public static TranslatorValueWrapper RemoveNoteToProcedureInboxEnvelope
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _RemoveNoteToProcedureInboxEnvelope, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_RemoveNoteToProcedureInboxEnvelope_DefaultValue)
            };
          }
        }
        /// <summary>
        /// RequestTieBreakValidateCriterion begins a group of three validation sentences:
        /// Criterion, RuleAndType and Description. Each reads its own fields, and the getters
        /// perform no validation themselves.
        /// </summary>
        public static TranslatorValueWrapper RequestTieBreakValidateCriterion
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _RequestTieBreakValidateCriterion, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_RequestTieBreakValidateCriterion_DefaultValue)
            };
          }
        }
        /// <summary>
        /// The RuleAndType entry covers both rule and type in one sentence and one code. It is not
        /// split into two properties.
        /// </summary>
        public static TranslatorValueWrapper RequestTieBreakValidateRuleAndType
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _RequestTieBreakValidateRuleAndType, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_RequestTieBreakValidateRuleAndType_DefaultValue)
            };
          }
        }
        public static TranslatorValueWrapper RequestTieBreakValidateDescription
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _RequestTieBreakValidateDescription, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_RequestTieBreakValidateDescription_DefaultValue)
            };
          }
        }
        /// <summary>
        /// OpenPhaseNotFound begins four OpenPhase getters: NotFound, InboxNotFound,
        /// StepNotProvided and ReceiptNotCreated. None of them inspects any phase data; each only
        /// returns its sentence.
        /// </summary>
        public static TranslatorValueWrapper OpenPhaseNotFound
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _OpenPhaseNotFound, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_OpenPhaseNotFound_DefaultValue)
            };
          }
        }
        public static TranslatorValueWrapper OpenPhaseInboxNotFound
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _OpenPhaseInboxNotFound, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_OpenPhaseInboxNotFound_DefaultValue)
            };
          }
        }
        public static TranslatorValueWrapper OpenPhaseStepNotProvided
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _OpenPhaseStepNotProvided, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_OpenPhaseStepNotProvided_DefaultValue)
            };
          }
        }
        /// <summary>
        /// OpenPhaseReceiptNotCreated is the last of the four OpenPhase entries. Like the others,
        /// it uses Static scope.
        /// </summary>
        public static TranslatorValueWrapper OpenPhaseReceiptNotCreated
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _OpenPhaseReceiptNotCreated, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_OpenPhaseReceiptNotCreated_DefaultValue)
            };
          }
        }
        /// <summary>
        /// The default text is wrapped unchanged, and no suffix is appended here. Any joining of
        /// this sentence with a reference value has to be done by whoever reads it.
        /// </summary>
        public static TranslatorValueWrapper ClonedReferenceWithCopySuffix
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _ClonedReferenceWithCopySuffix, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_ClonedReferenceWithCopySuffix_DefaultValue)
            };
          }
        }
        /// <summary>
        /// UserCantReadAward and UserCantReadComparativeAnalysis are separate sentences. Neither
        /// getter checks any user rights; each only supplies its text.
        /// </summary>
        public static TranslatorValueWrapper UserCantReadAward
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _UserCantReadAward, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_UserCantReadAward_DefaultValue)
            };
          }
        }
        /// <summary>
        /// Reads the _UserCantReadComparativeAnalysis pair. It is independent of the award sentence
        /// above.
        /// </summary>
        public static TranslatorValueWrapper UserCantReadComparativeAnalysis
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _UserCantReadComparativeAnalysis, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_UserCantReadComparativeAnalysis_DefaultValue)
            };
          }
        }
        /// <summary>
        /// CopyBuyerDossierMustSelectOneMessage opens five CopyBuyerDossier sentences:
        /// MustSelectOne, SuccessWithWorkFlow, SuccessWithoutWorkFlow, Error and
        /// AllRequestsCanceled.
        /// </summary>
        public static TranslatorValueWrapper CopyBuyerDossierMustSelectOneMessage
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _CopyBuyerDossierMustSelectOneMessage, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_CopyBuyerDossierMustSelectOneMessage_DefaultValue)
            };
          }
        }
        /// <summary>
        /// The WithWorkFlow and WithoutWorkFlow success messages are two properties. Code choosing
        /// between them must make that choice itself, because no single getter here takes a flag.
        /// </summary>
        public static TranslatorValueWrapper CopyBuyerDossierSuccessWithWorkFlowMessage
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _CopyBuyerDossierSuccessWithWorkFlowMessage, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_CopyBuyerDossierSuccessWithWorkFlowMessage_DefaultValue)
            };
          }
        }
        public static TranslatorValueWrapper CopyBuyerDossierSuccessWithoutWorkFlowMessage
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _CopyBuyerDossierSuccessWithoutWorkFlowMessage, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_CopyBuyerDossierSuccessWithoutWorkFlowMessage_DefaultValue)
            };
          }
        }
        /// <summary>
        /// CopyBuyerDossierErrorMessage is distinct from CopyRequestErrorMessage further down. The
        /// two read different field pairs and can carry different texts.
        /// </summary>
        public static TranslatorValueWrapper CopyBuyerDossierErrorMessage
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _CopyBuyerDossierErrorMessage, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_CopyBuyerDossierErrorMessage_DefaultValue)
            };
          }
        }
        /// <summary>
        /// AllRequestsCanceled closes the CopyBuyerDossier group of five.
        /// </summary>
        public static TranslatorValueWrapper CopyBuyerDossierAllRequestsCanceledMessage
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _CopyBuyerDossierAllRequestsCanceledMessage, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_CopyBuyerDossierAllRequestsCanceledMessage_DefaultValue)
            };
          }
        }
        /// <summary>
        /// BuyerDossierWorkAreaCopyRequest stands on its own, between the CopyBuyerDossier group
        /// and the CopyRequest group. It shares neither group's fields.
        /// </summary>
        public static TranslatorValueWrapper BuyerDossierWorkAreaCopyRequest
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _BuyerDossierWorkAreaCopyRequest, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_BuyerDossierWorkAreaCopyRequest_DefaultValue)
            };
          }
        }
        /// <summary>
        /// CopyRequestSucessMessage begins three CopyRequest sentences: Sucess, Started and Error.
        /// Sucess is spelled this way in both the property and field names, so references must
        /// match it exactly.
        /// </summary>
        public static TranslatorValueWrapper CopyRequestSucessMessage
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _CopyRequestSucessMessage, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_CopyRequestSucessMessage_DefaultValue)
            };
          }
        }
        public static TranslatorValueWrapper CopyRequestStartedMessage
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _CopyRequestStartedMessage, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_CopyRequestStartedMessage_DefaultValue)
            };
          }
        }
        /// <summary>
        /// This is the last sentence in the class. A new one is added by copying this getter's
        /// shape and pointing it at a new _Name and _Name_DefaultValue field pair.
        /// </summary>
        public static TranslatorValueWrapper CopyRequestErrorMessage
        {
          get
          {
            return new TranslatorValueWrapper()
            {
              ScreenCode = _CopyRequestErrorMessage, 
              ScopeCode = SentenceTypeDataContract.Static, 
              DefaultValue = new StringValueWrapper(_CopyRequestErrorMessage_DefaultValue)
            };
          }
        }
      }
    }
}
