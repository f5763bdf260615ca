/*
 * Exposes tendering screen messages as static read-only properties, each building a new translator
 * value wrapper from three values: a screen code, a scope code and a default text wrapped in a
 * StringValueWrapper. Callers reach them as BusinessLineSentences.TenderingMessages followed by
 * the property name. Every getter follows one naming pattern, reading the member named like the
 * property with an underscore in front, plus the same name with _SentenceTypeScope and
 * _DefaultValue appended. No state is kept between calls and no call order is needed: each read
 * builds its result from scratch, so the properties can be read in any order and any number of
 * times.
 */
using Fenlalio.CommonLibrary.MvcBase.MetaTranslator;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using  ScreenMessageDataContract = Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public static partial class BusinessLineSentences
    {
        public static partial class TenderingMessages
        {

            /// <summary>
            /// Worked example of the pattern every property here follows. Reading this property
            /// yields a ScreenMessageDataContract whose ScreenCode is
            /// _BiddersRepliesListPublishRepliesListArchiveConnectionError. Its ScopeCode is that
            /// same name with _SentenceTypeScope appended, and its DefaultValue wraps the value
            /// named with _DefaultValue appended.
            /// </summary>
            public static ScreenMessageDataContract BiddersRepliesListPublishRepliesListArchiveConnectionError
            {
                get
                {
                    // A new object is created on every read, so object.ReferenceEquals on two
                    // reads of this property is false. A caller that replaces one of the returned
                    // object's properties changes only that instance and never what the next read
                    // returns.
                    return new ScreenMessageDataContract { ScreenCode = _BiddersRepliesListPublishRepliesListArchiveConnectionError, ScopeCode = _BiddersRepliesListPublishRepliesListArchiveConnectionError_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BiddersRepliesListPublishRepliesListArchiveConnectionError_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerCatalogEditRemoveSelectedLots
            {
                get
                {
                    // The three assigned values should belong to the same message, but nothing in
                    // the getter checks that the names match. Pairing the ScreenCode of one entry
                    // with the scope or default of another still compiles and would produce a
                    // mixed message.
                    return new ScreenMessageDataContract { ScreenCode = _BuyerCatalogEditRemoveSelectedLots, ScopeCode = _BuyerCatalogEditRemoveSelectedLots_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerCatalogEditRemoveSelectedLots_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract SelectBuyerCatalogLotsAddError
            {
                get
                {
                    // Nothing here numbers or orders the properties, and callers bind to them by
                    // name. Moving or sorting the properties within the class therefore changes
                    // nothing for callers.
                    return new ScreenMessageDataContract { ScreenCode = _SelectBuyerCatalogLotsAddError, ScopeCode = _SelectBuyerCatalogLotsAddError_SentenceTypeScope, DefaultValue = new StringValueWrapper(_SelectBuyerCatalogLotsAddError_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerCatalogEditAddLotToListDuplicateValidation
            {
                get
                {
                    // This duplicate-validation message reads its own triple of members, separate
                    // from the plain add-to-list error that follows. The two can therefore be
                    // changed independently, and editing one's default text leaves the other
                    // untouched.
                    return new ScreenMessageDataContract { ScreenCode = _BuyerCatalogEditAddLotToListDuplicateValidation, ScopeCode = _BuyerCatalogEditAddLotToListDuplicateValidation_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerCatalogEditAddLotToListDuplicateValidation_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerCatalogEditAddLotToListError
            {
                get
                {
                    return new ScreenMessageDataContract { ScreenCode = _BuyerCatalogEditAddLotToListError, ScopeCode = _BuyerCatalogEditAddLotToListError_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerCatalogEditAddLotToListError_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract SelectBuyerCatalogLotsNoSelectedLots
            {
                get
                {
                    // The getter takes no arguments and inserts nothing into the text, so the
                    // returned object holds only the three stored values. Anything the screen
                    // shows around the message is left to the caller.
                    return new ScreenMessageDataContract { ScreenCode = _SelectBuyerCatalogLotsNoSelectedLots, ScopeCode = _SelectBuyerCatalogLotsNoSelectedLots_SentenceTypeScope, DefaultValue = new StringValueWrapper(_SelectBuyerCatalogLotsNoSelectedLots_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerCatalogEditUpdateExistingLotPopUpKey
            {
                get
                {
                    // The default text is wrapped in a new StringValueWrapper on each read. The
                    // wrapper held by one returned object is therefore never the same instance as
                    // the wrapper held by another read.
                    return new ScreenMessageDataContract { ScreenCode = _BuyerCatalogEditUpdateExistingLotPopUpKey, ScopeCode = _BuyerCatalogEditUpdateExistingLotPopUpKey_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerCatalogEditUpdateExistingLotPopUpKey_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerCatalogEditUpdateExistingLotError
            {
                get
                {
                    return new ScreenMessageDataContract { ScreenCode = _BuyerCatalogEditUpdateExistingLotError, ScopeCode = _BuyerCatalogEditUpdateExistingLotError_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerCatalogEditUpdateExistingLotError_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerCatalogBillOfQuantitiesQuestionTitle
            {
                get
                {
                    // Each access allocates two objects: the outer wrapper and the
                    // StringValueWrapper for the default. A caller that uses the same message many
                    // times, for example inside a loop, can read it once into a local instead.
                    return new ScreenMessageDataContract { ScreenCode = _BuyerCatalogBillOfQuantitiesQuestionTitle, ScopeCode = _BuyerCatalogBillOfQuantitiesQuestionTitle_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerCatalogBillOfQuantitiesQuestionTitle_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerCatalogSectionTitle
            {
                get
                {
                    return new ScreenMessageDataContract { ScreenCode = _BuyerCatalogSectionTitle, ScopeCode = _BuyerCatalogSectionTitle_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerCatalogSectionTitle_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerCatalogSummaryLotSupplierColumn
            {
                get
                {
                    return new ScreenMessageDataContract { ScreenCode = _BuyerCatalogSummaryLotSupplierColumn, ScopeCode = _BuyerCatalogSummaryLotSupplierColumn_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerCatalogSummaryLotSupplierColumn_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerCatalogProductRequirementsQuestionTitle
            {
                get
                {
                    // The getter has no branches, so it builds the same three assignments on every
                    // read. Any difference in what a screen shows for this title must come from
                    // the values it reads or from how the caller uses the result.
                    return new ScreenMessageDataContract { ScreenCode = _BuyerCatalogProductRequirementsQuestionTitle, ScopeCode = _BuyerCatalogProductRequirementsQuestionTitle_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerCatalogProductRequirementsQuestionTitle_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerCatalogReferenceAlreadyExists
            {
                get
                {
                    return new ScreenMessageDataContract { ScreenCode = _BuyerCatalogReferenceAlreadyExists, ScopeCode = _BuyerCatalogReferenceAlreadyExists_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerCatalogReferenceAlreadyExists_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerDossierClarificationInvalidState
            {
                get
                {
                    // Renaming this property breaks every caller that names it, but it does not
                    // break the three members the getter reads. The property name and the
                    // underscore-prefixed names are independent identifiers, and keeping them in
                    // step is a convention only.
                    return new ScreenMessageDataContract { ScreenCode = _BuyerDossierClarificationInvalidState, ScopeCode = _BuyerDossierClarificationInvalidState_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerDossierClarificationInvalidState_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerDossierFirstStepReplaceConfirmationMessage
            {
                get
                {
                    return new ScreenMessageDataContract { ScreenCode = _BuyerDossierFirstStepReplaceConfirmationMessage, ScopeCode = _BuyerDossierFirstStepReplaceConfirmationMessage_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerDossierFirstStepReplaceConfirmationMessage_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerDossierEditApproveInternalCurrentStepError
            {
                get
                {
                    return new ScreenMessageDataContract { ScreenCode = _BuyerDossierEditApproveInternalCurrentStepError, ScopeCode = _BuyerDossierEditApproveInternalCurrentStepError_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerDossierEditApproveInternalCurrentStepError_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerDossierEditApproveInternalActionError
            {
                get
                {
                    return new ScreenMessageDataContract { ScreenCode = _BuyerDossierEditApproveInternalActionError, ScopeCode = _BuyerDossierEditApproveInternalActionError_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerDossierEditApproveInternalActionError_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerDossierEditCreateDossierRedirectToCreateRequestUserPermissionsValidation
            {
                get
                {
                    // Even this long name is kept verbatim in all three identifiers. A property
                    // that shortened its own name while keeping the old member names would still
                    // compile, but the pattern would no longer let a reader find those members
                    // from the property name.
                    return new ScreenMessageDataContract { ScreenCode = _BuyerDossierEditCreateDossierRedirectToCreateRequestUserPermissionsValidation, ScopeCode = _BuyerDossierEditCreateDossierRedirectToCreateRequestUserPermissionsValidation_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerDossierEditCreateDossierRedirectToCreateRequestUserPermissionsValidation_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerDossierEditCreateDossierRedirectToCreateRequestError
            {
                get
                {
                    return new ScreenMessageDataContract { ScreenCode = _BuyerDossierEditCreateDossierRedirectToCreateRequestError, ScopeCode = _BuyerDossierEditCreateDossierRedirectToCreateRequestError_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerDossierEditCreateDossierRedirectToCreateRequestError_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerDossierEditDocumentsSignedSuccess
            {
                get
                {
                    return new ScreenMessageDataContract { ScreenCode = _BuyerDossierEditDocumentsSignedSuccess, ScopeCode = _BuyerDossierEditDocumentsSignedSuccess_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerDossierEditDocumentsSignedSuccess_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerDossierEditMinNumberOfLanguagesError
            {
                get
                {
                    return new ScreenMessageDataContract { ScreenCode = _BuyerDossierEditMinNumberOfLanguagesError, ScopeCode = _BuyerDossierEditMinNumberOfLanguagesError_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerDossierEditMinNumberOfLanguagesError_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerDossierEditSaveTeamValidation
            {
                get
                {
                    // The team-validation messages from here down each read their own triple, even
                    // where their names differ by only a word. Changing the scope of one does not
                    // move any of the others into that scope.
                    return new ScreenMessageDataContract { ScreenCode = _BuyerDossierEditSaveTeamValidation, ScopeCode = _BuyerDossierEditSaveTeamValidation_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerDossierEditSaveTeamValidation_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerDossierEditSaveOperationTeamIntersectionValidation
            {
                get
                {
                    return new ScreenMessageDataContract { ScreenCode = _BuyerDossierEditSaveOperationTeamIntersectionValidation, ScopeCode = _BuyerDossierEditSaveOperationTeamIntersectionValidation_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerDossierEditSaveOperationTeamIntersectionValidation_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerDossierEditMissingCommercialAgreementOnRemove
            {
                get
                {
                    return new ScreenMessageDataContract { ScreenCode = _BuyerDossierEditMissingCommercialAgreementOnRemove, ScopeCode = _BuyerDossierEditMissingCommercialAgreementOnRemove_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerDossierEditMissingCommercialAgreementOnRemove_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerDossierEditSaveExpectedDurationContractValidation
            {
                get
                {
                    return new ScreenMessageDataContract { ScreenCode = _BuyerDossierEditSaveExpectedDurationContractValidation, ScopeCode = _BuyerDossierEditSaveExpectedDurationContractValidation_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerDossierEditSaveExpectedDurationContractValidation_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerDossierEditAssignErrorTeamValidation
            {
                get
                {
                    return new ScreenMessageDataContract { ScreenCode = _BuyerDossierEditAssignErrorTeamValidation, ScopeCode = _BuyerDossierEditAssignErrorTeamValidation_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerDossierEditAssignErrorTeamValidation_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerDossierEditAssignErrorTeamValidationRequest
            {
                get
                {
                    // This entry differs from BuyerDossierEditAssignErrorTeamValidation only by
                    // the Request suffix, yet it reads a separate triple. Both messages exist side
                    // by side, and a caller must pick the one it means.
                    return new ScreenMessageDataContract { ScreenCode = _BuyerDossierEditAssignErrorTeamValidationRequest, ScopeCode = _BuyerDossierEditAssignErrorTeamValidationRequest_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerDossierEditAssignErrorTeamValidationRequest_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerDossierEditInvalidNumberOfInvitedCompaniesOnWorkflowDismissal
            {
                get
                {
                    return new ScreenMessageDataContract { ScreenCode = _BuyerDossierEditInvalidNumberOfInvitedCompaniesOnWorkflowDismissal, ScopeCode = _BuyerDossierEditInvalidNumberOfInvitedCompaniesOnWorkflowDismissal_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerDossierEditInvalidNumberOfInvitedCompaniesOnWorkflowDismissal_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerDossierEditDuplicateAssignErrorTeamValidationSameStep
            {
                get
                {
                    // The SameStep variant and BuyerDossierEditDuplicateAssignErrorTeamValidation
                    // further down are separate properties. Neither getter falls back to the
                    // other, so each needs its own three members for the class to compile.
                    return new ScreenMessageDataContract { ScreenCode = _BuyerDossierEditDuplicateAssignErrorTeamValidationSameStep, ScopeCode = _BuyerDossierEditDuplicateAssignErrorTeamValidationSameStep_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerDossierEditDuplicateAssignErrorTeamValidationSameStep_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract NegotiationReplyDecision
            {
                get
                {
                    // NegotiationReplyDecision, NegotiationReplyAccepted and
                    // NegotiationReplyRejected are three unrelated entries as far as this code
                    // goes. For example, reading NegotiationReplyAccepted gives ScreenCode
                    // _NegotiationReplyAccepted and ScopeCode
                    // _NegotiationReplyAccepted_SentenceTypeScope, and nothing links it to the
                    // other two.
                    return new ScreenMessageDataContract { ScreenCode = _NegotiationReplyDecision, ScopeCode = _NegotiationReplyDecision_SentenceTypeScope, DefaultValue = new StringValueWrapper(_NegotiationReplyDecision_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract NegotiationReplyAccepted
            {
                get
                {
                    return new ScreenMessageDataContract { ScreenCode = _NegotiationReplyAccepted, ScopeCode = _NegotiationReplyAccepted_SentenceTypeScope, DefaultValue = new StringValueWrapper(_NegotiationReplyAccepted_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract NegotiationReplyRejected
            {
                get
                {
                    return new ScreenMessageDataContract { ScreenCode = _NegotiationReplyRejected, ScopeCode = _NegotiationReplyRejected_SentenceTypeScope, DefaultValue = new StringValueWrapper(_NegotiationReplyRejected_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerDossierEditDuplicateAssignErrorTeamValidation
            {
                get
                {
                    return new ScreenMessageDataContract { ScreenCode = _BuyerDossierEditDuplicateAssignErrorTeamValidation, ScopeCode = _BuyerDossierEditDuplicateAssignErrorTeamValidation_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerDossierEditDuplicateAssignErrorTeamValidation_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerDossierEditNoDocumentsSelectedToRemoveWarningMessage
            {
                get
                {
                    return new ScreenMessageDataContract { ScreenCode = _BuyerDossierEditNoDocumentsSelectedToRemoveWarningMessage, ScopeCode = _BuyerDossierEditNoDocumentsSelectedToRemoveWarningMessage_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerDossierEditNoDocumentsSelectedToRemoveWarningMessage_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerDossierEditNoDocumentsSelectedToSignWarningMessage
            {
                get
                {
                    // The remove and sign warnings follow the same shape with their own triples.
                    // Adding a third variant means writing one more property plus the three
                    // members it reads, since the getter cannot compile without them.
                    return new ScreenMessageDataContract { ScreenCode = _BuyerDossierEditNoDocumentsSelectedToSignWarningMessage, ScopeCode = _BuyerDossierEditNoDocumentsSelectedToSignWarningMessage_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerDossierEditNoDocumentsSelectedToSignWarningMessage_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerDossierEditOnCompanyDocsAddedSuccessfully
            {
                get
                {
                    return new ScreenMessageDataContract { ScreenCode = _BuyerDossierEditOnCompanyDocsAddedSuccessfully, ScopeCode = _BuyerDossierEditOnCompanyDocsAddedSuccessfully_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerDossierEditOnCompanyDocsAddedSuccessfully_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerDossierEditSaveDuplicateReference
            {
                get
                {
                    return new ScreenMessageDataContract { ScreenCode = _BuyerDossierEditSaveDuplicateReference, ScopeCode = _BuyerDossierEditSaveDuplicateReference_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerDossierEditSaveDuplicateReference_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerDossierEditSameAddressOfOperationChangedOperationValidation
            {
                get
                {
                    return new ScreenMessageDataContract { ScreenCode = _BuyerDossierEditSameAddressOfOperationChangedOperationValidation, ScopeCode = _BuyerDossierEditSameAddressOfOperationChangedOperationValidation_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerDossierEditSameAddressOfOperationChangedOperationValidation_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerDossierEditBudgetRangeValidation
            {
                get
                {
                    // The getter does no range checking of its own; it only supplies the message.
                    // Whatever comparison decides that a budget range is invalid happens in the
                    // code that chooses to show this property.
                    return new ScreenMessageDataContract { ScreenCode = _BuyerDossierEditBudgetRangeValidation, ScopeCode = _BuyerDossierEditBudgetRangeValidation_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerDossierEditBudgetRangeValidation_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract RequestDataUnderCreation
            {
                get
                {
                    // Unlike most of its neighbours, this name has no BuyerCatalog or BuyerDossier
                    // prefix. It still lives in the same nested class and is reached through
                    // BusinessLineSentences.TenderingMessages like the rest.
                    return new ScreenMessageDataContract { ScreenCode = _RequestDataUnderCreation, ScopeCode = _RequestDataUnderCreation_SentenceTypeScope, DefaultValue = new StringValueWrapper(_RequestDataUnderCreation_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerDossierEditContractLocationValidation
            {
                get
                {
                    return new ScreenMessageDataContract { ScreenCode = _BuyerDossierEditContractLocationValidation, ScopeCode = _BuyerDossierEditContractLocationValidation_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerDossierEditContractLocationValidation_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerDossierManagementBuyerDossiersDeletedMessage
            {
                get
                {
                    // The deleted message and the must-select message that follows are separate
                    // entries. The getters do not choose between them from any count of selected
                    // items, so a caller showing either one picks it explicitly.
                    return new ScreenMessageDataContract { ScreenCode = _BuyerDossierManagementBuyerDossiersDeletedMessage, ScopeCode = _BuyerDossierManagementBuyerDossiersDeletedMessage_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerDossierManagementBuyerDossiersDeletedMessage_DefaultValue) };
                }
            }

            public static ScreenMessageDataContract BuyerDossierManagementBuyerDossiersDeleteMustSelectMessage
            {
                get
                {
                    // This is the last entry in the nested class, and it has the same shape as
                    // every property above it.
                    return new ScreenMessageDataContract { ScreenCode = _BuyerDossierManagementBuyerDossiersDeleteMustSelectMessage, ScopeCode = _BuyerDossierManagementBuyerDossiersDeleteMustSelectMessage_SentenceTypeScope, DefaultValue = new StringValueWrapper(_BuyerDossierManagementBuyerDossiersDeleteMustSelectMessage_DefaultValue) };
                }
            }
        }
    }
}
