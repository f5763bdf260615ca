/*
 * Supplies static read-only properties that each build a TranslatorValueWrapper for one
 * translatable sentence. The wrapper gets a screen code from an underscore-prefixed field named
 * after the property, the App sentence scope, and a default text read from the matching
 * _DefaultValue field and wrapped in a StringValueWrapper. Every getter constructs new objects on
 * each read, so callers share no state and the order of calls does not matter. The properties sit
 * in TenderingMessages, nested inside BusinessLineSentences, and differ only in which pair of
 * fields they read. Adding a sentence means adding both fields and one more property of the same
 * shape.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
        public static partial class BusinessLineSentences
    {
        public static partial class TenderingMessages
        {
            
            
            /// <summary>
            /// Builds the descriptor for _ApplyRequestAmendmentProcedureIsBeingCreated. Like every
            /// property in this class, it has only a getter, so callers can read the descriptor but
            /// cannot assign a different one in its place.
            /// </summary>
            public static TranslatorValueWrapper ApplyRequestAmendmentProcedureIsBeingCreated
            {
                // There is no backing field or cache, so the getter runs on every access. Two
                // reads return two distinct instances, and code that compares descriptors with
                // ReferenceEquals will not find a match between them.
                get
                {
                    // The object initializer sets three members. ScreenCode gets the key field,
                    // ScopeCode gets the App constant of SentenceTypeDataContract, and
                    // DefaultValue gets the _DefaultValue text wrapped in a newly created
                    // StringValueWrapper.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ApplyRequestAmendmentProcedureIsBeingCreated,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_ApplyRequestAmendmentProcedureIsBeingCreated_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Reads _ApplyPublicityAmendmentAllContractsFinished and
            /// _ApplyPublicityAmendmentAllContractsFinished_DefaultValue at the moment of access,
            /// so the returned object carries whatever those fields hold when the getter runs.
            /// </summary>
            public static TranslatorValueWrapper ApplyPublicityAmendmentAllContractsFinished
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ApplyPublicityAmendmentAllContractsFinished,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_ApplyPublicityAmendmentAllContractsFinished_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Pairs _ApplyPublicityAmendmentNoPermissions with its _DefaultValue field. The getter
            /// names both fields directly, so renaming either one without updating this property
            /// stops the build here.
            /// </summary>
            public static TranslatorValueWrapper ApplyPublicityAmendmentNoPermissions
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ApplyPublicityAmendmentNoPermissions,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_ApplyPublicityAmendmentNoPermissions_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Returns a new descriptor keyed by
            /// _ApplyPublicityAmendmentContractModificationsNotPublished. Its scope is App, the
            /// same constant that every property in this class assigns.
            /// </summary>
            public static TranslatorValueWrapper ApplyPublicityAmendmentContractModificationsNotPublished
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ApplyPublicityAmendmentContractModificationsNotPublished,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_ApplyPublicityAmendmentContractModificationsNotPublished_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Builds the descriptor for _ProcedureRequestNotPublishedSuspendError, with default
            /// text from _ProcedureRequestNotPublishedSuspendError_DefaultValue. A caller that
            /// changes the returned object changes only that instance, because the next read
            /// constructs another.
            /// </summary>
            public static TranslatorValueWrapper ProcedureRequestNotPublishedSuspendError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ProcedureRequestNotPublishedSuspendError,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_ProcedureRequestNotPublishedSuspendError_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Keyed by _ApplyRequestAmendmentNotInDraftState. The StringValueWrapper is also
            /// constructed inside the getter, so the wrapped default text is a new object on every
            /// read as well.
            /// </summary>
            public static TranslatorValueWrapper ApplyRequestAmendmentNotInDraftState
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ApplyRequestAmendmentNotInDraftState,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_ApplyRequestAmendmentNotInDraftState_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Has the same shape as the amendment entries above. It reads
            /// _ApplyRequestAmendmentErrorPublishingAmendment and
            /// _ApplyRequestAmendmentErrorPublishingAmendment_DefaultValue into a fresh
            /// TranslatorValueWrapper.
            /// </summary>
            public static TranslatorValueWrapper ApplyRequestAmendmentErrorPublishingAmendment
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ApplyRequestAmendmentErrorPublishingAmendment,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_ApplyRequestAmendmentErrorPublishingAmendment_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Keyed by _ApplyRequestAmendmentUnnapliedEnqueuedAmendment. The property and both
            /// fields share that exact spelling, and the getter refers to the fields by those
            /// names, so all three must stay spelled alike.
            /// </summary>
            public static TranslatorValueWrapper ApplyRequestAmendmentUnnapliedEnqueuedAmendment
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ApplyRequestAmendmentUnnapliedEnqueuedAmendment,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_ApplyRequestAmendmentUnnapliedEnqueuedAmendment_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Builds the App-scoped descriptor for _AttestationDocuments, with
            /// _AttestationDocuments_DefaultValue wrapped as its default text.
            /// </summary>
            public static TranslatorValueWrapper AttestationDocuments
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AttestationDocuments,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AttestationDocuments_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Begins a run of entries whose names mostly start with AwardEdit. This one pairs
            /// _AwardEditAddItemsToBasketSelectionValidation with its default text field.
            /// </summary>
            public static TranslatorValueWrapper AwardEditAddItemsToBasketSelectionValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditAddItemsToBasketSelectionValidation,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardEditAddItemsToBasketSelectionValidation_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Keyed by _AwardEditChangeDocStateRankingValidation. Because the property is static,
            /// callers read it through BusinessLineSentences.TenderingMessages without creating any
            /// instance.
            /// </summary>
            public static TranslatorValueWrapper AwardEditChangeDocStateRankingValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditChangeDocStateRankingValidation,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardEditChangeDocStateRankingValidation_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Pairs _AwardEditChangeDocStateSuppliersValidation with
            /// _AwardEditChangeDocStateSuppliersValidation_DefaultValue. Its ScopeCode is the same
            /// App value as the Ranking entry above.
            /// </summary>
            public static TranslatorValueWrapper AwardEditChangeDocStateSuppliersValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditChangeDocStateSuppliersValidation,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardEditChangeDocStateSuppliersValidation_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Builds the descriptor for _AwardEditConfirmAwardFinalReportCreateValidation. Each
            /// read allocates both a TranslatorValueWrapper and a StringValueWrapper, so code that
            /// uses it many times in one pass can keep a single instance instead.
            /// </summary>
            public static TranslatorValueWrapper AwardEditConfirmAwardFinalReportCreateValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditConfirmAwardFinalReportCreateValidation,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardEditConfirmAwardFinalReportCreateValidation_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Keyed by _AwardEditConfirmAwardFinalReportSentValidation, with its default text
            /// taken from the field that carries the _DefaultValue suffix.
            /// </summary>
            public static TranslatorValueWrapper AwardEditConfirmAwardFinalReportSentValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditConfirmAwardFinalReportSentValidation,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardEditConfirmAwardFinalReportSentValidation_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Reads _AwardEditConfirmAwardPreliminaryReportCreateValidation and its _DefaultValue
            /// field, built the same way as the final-report entries above.
            /// </summary>
            public static TranslatorValueWrapper AwardEditConfirmAwardPreliminaryReportCreateValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditConfirmAwardPreliminaryReportCreateValidation,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardEditConfirmAwardPreliminaryReportCreateValidation_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Keyed by _AwardEditConfirmAwardSuccess. This entry and _AwardEditConfirmAwardFailure
            /// below are separate descriptors, each with its own key field and default field.
            /// </summary>
            public static TranslatorValueWrapper AwardEditConfirmAwardSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditConfirmAwardSuccess,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardEditConfirmAwardSuccess_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Reads _AwardEditConfirmAwardFailure and its default text into a new wrapper. The two
            /// FailureReason entries that follow are separate properties of the same shape and are
            /// not members of this one.
            /// </summary>
            public static TranslatorValueWrapper AwardEditConfirmAwardFailure
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditConfirmAwardFailure,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardEditConfirmAwardFailure_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Keyed by _AwardEditConfirmAwardFailureReasonProcedureRequestState, with App scope
            /// and default text from its _DefaultValue field.
            /// </summary>
            public static TranslatorValueWrapper AwardEditConfirmAwardFailureReasonProcedureRequestState
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditConfirmAwardFailureReasonProcedureRequestState,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardEditConfirmAwardFailureReasonProcedureRequestState_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Pairs _AwardEditConfirmAwardFailureReasonAwardState with
            /// _AwardEditConfirmAwardFailureReasonAwardState_DefaultValue under the App scope.
            /// </summary>
            public static TranslatorValueWrapper AwardEditConfirmAwardFailureReasonAwardState
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditConfirmAwardFailureReasonAwardState,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardEditConfirmAwardFailureReasonAwardState_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Builds the descriptor for _AwardEditConfirmBasketItemsSuccess, with its default text
            /// wrapped in a new StringValueWrapper.
            /// </summary>
            public static TranslatorValueWrapper AwardEditConfirmBasketItemsSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditConfirmBasketItemsSuccess,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardEditConfirmBasketItemsSuccess_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Sits among the AwardEdit entries but is built the same way, from
            /// _AwardCreationFinishedSuccess and _AwardCreationFinishedSuccess_DefaultValue.
            /// </summary>
            public static TranslatorValueWrapper AwardCreationFinishedSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardCreationFinishedSuccess,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardCreationFinishedSuccess_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Keyed by _AwardEditDiscardBasketItemsSuccess. The order of properties in this class
            /// has no effect, because each getter reads only its own two fields.
            /// </summary>
            public static TranslatorValueWrapper AwardEditDiscardBasketItemsSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditDiscardBasketItemsSuccess,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardEditDiscardBasketItemsSuccess_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Pairs _AwardEditSaveLotValidation with its _DefaultValue field under the App scope.
            /// </summary>
            public static TranslatorValueWrapper AwardEditSaveLotValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditSaveLotValidation,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardEditSaveLotValidation_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Keyed by _AwardEditEvaluateSupplierValidation, with a fresh wrapper built on every
            /// read.
            /// </summary>
            public static TranslatorValueWrapper AwardEditEvaluateSupplierValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditEvaluateSupplierValidation,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardEditEvaluateSupplierValidation_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Builds the descriptor for _AwardEditOnDocumentsSignedSuccess, with
            /// _AwardEditOnDocumentsSignedSuccess_DefaultValue as its default text.
            /// </summary>
            public static TranslatorValueWrapper AwardEditOnDocumentsSignedSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditOnDocumentsSignedSuccess,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardEditOnDocumentsSignedSuccess_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Keyed by _AwardEditSelectDecision and paired with
            /// _AwardEditSelectDecision_DefaultValue.
            /// </summary>
            public static TranslatorValueWrapper AwardEditSelectDecision
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditSelectDecision,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardEditSelectDecision_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Keyed by _AwardEditPreliminaryReportMustBeCreated, with App scope and default text
            /// from the matching _DefaultValue field.
            /// </summary>
            public static TranslatorValueWrapper AwardEditPreliminaryReportMustBeCreated
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditPreliminaryReportMustBeCreated,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardEditPreliminaryReportMustBeCreated_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Builds the descriptor for _AwardEditPreliminaryReportObjectionsDateNotExpired and
            /// its default text field.
            /// </summary>
            public static TranslatorValueWrapper AwardEditPreliminaryReportObjectionsDateNotExpired
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditPreliminaryReportObjectionsDateNotExpired,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardEditPreliminaryReportObjectionsDateNotExpired_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Keyed by _AwardEditSelectTemplate, with its default text read from
            /// _AwardEditSelectTemplate_DefaultValue.
            /// </summary>
            public static TranslatorValueWrapper AwardEditSelectTemplate
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditSelectTemplate,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardEditSelectTemplate_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Pairs _AwardEditFinalReportSignedSuccess with its default text. It is a separate
            /// property from the FinalReportUpload and FinalReportSent entries, each with its own
            /// fields.
            /// </summary>
            public static TranslatorValueWrapper AwardEditFinalReportSignedSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditFinalReportSignedSuccess,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardEditFinalReportSignedSuccess_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Keyed by _AwardEditFinalReportUploadSuccess, with default text from
            /// _AwardEditFinalReportUploadSuccess_DefaultValue.
            /// </summary>
            public static TranslatorValueWrapper AwardEditFinalReportUploadSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditFinalReportUploadSuccess,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardEditFinalReportUploadSuccess_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Builds the App-scoped descriptor for
            /// _AwardEditRefreshBillOfQuantitiesMapItemsValidation.
            /// </summary>
            public static TranslatorValueWrapper AwardEditRefreshBillOfQuantitiesMapItemsValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditRefreshBillOfQuantitiesMapItemsValidation,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardEditRefreshBillOfQuantitiesMapItemsValidation_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Keyed by _AwardEditRemoveSupplierAwardItemsSuccess and paired with its _DefaultValue
            /// field.
            /// </summary>
            public static TranslatorValueWrapper AwardEditRemoveSupplierAwardItemsSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditRemoveSupplierAwardItemsSuccess,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardEditRemoveSupplierAwardItemsSuccess_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Reads _AwardEditPreliminaryReportSentSuccessfully and its default text into a new
            /// TranslatorValueWrapper.
            /// </summary>
            public static TranslatorValueWrapper AwardEditPreliminaryReportSentSuccessfully
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditPreliminaryReportSentSuccessfully,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardEditPreliminaryReportSentSuccessfully_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Has the same construction as the preliminary entry above but reads
            /// _AwardEditFinalReportSentSuccessfully and its own _DefaultValue field.
            /// </summary>
            public static TranslatorValueWrapper AwardEditFinalReportSentSuccessfully
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditFinalReportSentSuccessfully,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardEditFinalReportSentSuccessfully_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Keyed by _AwardEditSendAwardCreateValidation under the App scope.
            /// </summary>
            public static TranslatorValueWrapper AwardEditSendAwardCreateValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditSendAwardCreateValidation,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardEditSendAwardCreateValidation_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Builds the descriptor for _AwardEditSubmitObjectionReplySuccess, with its default
            /// text wrapped in a StringValueWrapper.
            /// </summary>
            public static TranslatorValueWrapper AwardEditSubmitObjectionReplySuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditSubmitObjectionReplySuccess,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardEditSubmitObjectionReplySuccess_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Keyed by _AwardEditViewDocumentSelectionValidation and paired with
            /// _AwardEditViewDocumentSelectionValidation_DefaultValue.
            /// </summary>
            public static TranslatorValueWrapper AwardEditViewDocumentSelectionValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditViewDocumentSelectionValidation,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardEditViewDocumentSelectionValidation_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Last of the AwardEdit entries. It reads _AwardEditHasPendingObjectionDecisions and
            /// its default text field.
            /// </summary>
            public static TranslatorValueWrapper AwardEditHasPendingObjectionDecisions
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AwardEditHasPendingObjectionDecisions,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_AwardEditHasPendingObjectionDecisions_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Begins the BiddersRepliesList entries, pairing
            /// _BiddersRepliesListPublishBiddersListFormsValidation with its _DefaultValue field.
            /// </summary>
            public static TranslatorValueWrapper BiddersRepliesListPublishBiddersListFormsValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _BiddersRepliesListPublishBiddersListFormsValidation,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_BiddersRepliesListPublishBiddersListFormsValidation_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// This entry and the Success entry after it sit between the BiddersRepliesList
            /// properties. Their position does not matter, because callers reach each one by its
            /// property name.
            /// </summary>
            public static TranslatorValueWrapper BusinessItemLineMapExportError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _BusinessItemLineMapExportError,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_BusinessItemLineMapExportError_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Keyed by _BusinessItemLineMapExportSuccess, with default text from
            /// _BusinessItemLineMapExportSuccess_DefaultValue.
            /// </summary>
            public static TranslatorValueWrapper BusinessItemLineMapExportSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _BusinessItemLineMapExportSuccess,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_BusinessItemLineMapExportSuccess_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Builds the descriptor for _BiddersRepliesListPublishBiddersListSuccess under the App
            /// scope.
            /// </summary>
            public static TranslatorValueWrapper BiddersRepliesListPublishBiddersListSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _BiddersRepliesListPublishBiddersListSuccess,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_BiddersRepliesListPublishBiddersListSuccess_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Keyed by _BiddersRepliesListPublishBiddersListError. It is distinct from the
            /// RepliesList error below, which reads a different pair of fields.
            /// </summary>
            public static TranslatorValueWrapper BiddersRepliesListPublishBiddersListError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _BiddersRepliesListPublishBiddersListError,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_BiddersRepliesListPublishBiddersListError_DefaultValue)
                    };
                }
            }
            
            /// <summary>
            /// Last entry, reading _BiddersRepliesListPublishRepliesListError and its default text.
            /// A new sentence needs its own key field, its own _DefaultValue field and a property
            /// of this same shape.
            /// </summary>
            public static TranslatorValueWrapper BiddersRepliesListPublishRepliesListError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _BiddersRepliesListPublishRepliesListError,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.App,
                        DefaultValue = new StringValueWrapper(_BiddersRepliesListPublishRepliesListError_DefaultValue)
                    };
                }
            }
            
        }
    }
    
}
