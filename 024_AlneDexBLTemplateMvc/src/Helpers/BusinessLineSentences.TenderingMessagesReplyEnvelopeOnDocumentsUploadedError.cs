/*
 * Publishes tendering UI sentences as static read-only properties on TenderingMessages, a class
 * nested in the partial BusinessLineSentences class. Each getter builds a new
 * TranslatorValueWrapper from a pair of fields: one supplies the ScreenCode and its twin with the
 * _DefaultValue suffix supplies the default text, wrapped in a StringValueWrapper. Every property
 * here sets ScopeCode to SentenceTypeDataContract.ClientOnly. The properties keep no state of
 * their own and need no call order. Reading one twice, for example ReplyEnvelopeStatusSubmitted,
 * gives two separate wrapper objects with equal contents.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Filters;

using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;

using Fenlalio.CommonLibrary.MvcBase.UIBuilder;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

using Fenlalio.CommonLibrary.MetaModels;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

using AlneDex.Mvc.Marketplace.UI.ItemToItemLine;
using AlneDex.Mvc.Marketplace.UI.WinningSupplier;
using AlneDex.Mvc.Marketplace.UI.BusinessItemLine;
using AlneDex.Mvc.Marketplace.UI.ProcurementPlanLine;
using AlneDex.Mvc.Marketplace.UI.ProcurementProcedureRequest;
using AlneDex.Mvc.Marketplace.UI.ProcurementPlanSummaryLine;
using AlneDex.Mvc.Marketplace.UI.BusinessItemLineSummaryItem;
using AlneDex.Mvc.Marketplace.UI.ProcurementPlanSummaryLineValuesLine;
using AlneDex.Mvc.Marketplace.UI.ProcurementProcedure;

using AlneDex.Mvc.Community.Models.Community.Group;
using AlneDex.Mvc.Community.Models.Community.Invite;
using AlneDex.Mvc.Community.Models.Community.Offer;
using AlneDex.Mvc.Community.Models.Community.Company;
using AlneDex.Mvc.Community.Models.Supplier.Reference;
using AlneDex.Mvc.Community.Models.Community.Revision;
using AlneDex.Mvc.Community.Models.Community.Dashboard;
using AlneDex.Mvc.Community.Models.Community.CompanyGroup;
using AlneDex.Mvc.Community.Models.Community.CompanyDocument;
using AlneDex.Mvc.Community.Models.Community.CompanyDocument.PublicCompanyDocument;
using AlneDex.Mvc.Community.Models.Community.Dashboard.Containers;
using AlneDex.Mvc.Community.Models.Community.Administrator.CompanyUser;

using AlneDex.Services.Community.Contracts.Domain;
using AlneDex.Services.Community.Contracts.Domain.Enums;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Services.Community.Contracts.Administrator.Search;

using AlneDex.BLTemplate.Mvc.Language;

using AlneDex.BLTemplate.Mvc.Authorization.Buyer;
using AlneDex.BLTemplate.Mvc.Handlers.Buyer.Bid.Requests.Handlers;
using AlneDex.BLTemplate.Mvc.Handlers.Buyer.BusinessItemLine.Requests.Handlers;
using AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcedureDocumentTemplate;
using AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcurementProcedures.Institution;
using AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcurementPlan.ProcurementPlanLine;
using AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcurementProcedures.BidMessageSpace;
using AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcedureDocumentTemplateCategory;
using AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcurementProcedures.BidRectification;
using AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcurementPlans.ProcurementPlan.Clarify;
using AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcurementPlan.CustomDatasheetLine;
using AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcurementProcedures.RequestAmendment;
using AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcurementPlan.BusinessItemSpecification;
using AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcurementProcedure.BidEnvelope;
using AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcurementProcedure.ClarificationMessages;
using AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcurementPlan.ProcurementPlanSummaryLine;
using AlneDex.BLTemplate.Mvc.Models.Buyer.BidPriceItemTemplate.BidPriceItemTemplateLine.ViewAnalytics;
using AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcurementPlan.BusinessItemSpecificationValuesLine;
using AlneDex.BLTemplate.Mvc.Models.Buyer.Administrator.ProcurementPlan.ProcurementPlanSummaryLineValuesLine;

using AlneDex.BLTemplate.Mvc.Authorization.Supplier;
using AlneDex.BLTemplate.Mvc.Handlers.Supplier.BidAnalyticsRequest.BidPrice.Responses.Handlers;
using AlneDex.BLTemplate.Mvc.Models.Supplier.Communication;
using AlneDex.BLTemplate.Mvc.Models.Supplier.BidCurrency;
using AlneDex.BLTemplate.Mvc.Models.Supplier.Bid;

using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Types;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Core;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Expressions;

using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts.Offer.Search;
using AlneDex.Services.Community.Contracts.Revision.Search;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public static partial class BusinessLineSentences
    {
        public static partial class TenderingMessages
        {
            /// <summary>
            /// ScreenCode comes from _ReplyEnvelopeOnDocumentsUploadedError and DefaultValue from
            /// _ReplyEnvelopeOnDocumentsUploadedError_DefaultValue. Keep the pair aligned: if
            /// ScreenCode points at one sentence's field and DefaultValue at another's, the key and
            /// the default text belong to different sentences.
            /// </summary>
            public static TranslatorValueWrapper ReplyEnvelopeOnDocumentsUploadedError
            {
                // There is no backing field, so each read allocates a new TranslatorValueWrapper
                // and a new StringValueWrapper. A caller that changes the returned object changes
                // only its own instance, and the next read is unaffected.
                get
                {
                    // The object initializer runs after the parameterless constructor, so these
                    // three assignments replace whatever values that constructor sets for
                    // ScreenCode, ScopeCode and DefaultValue.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyEnvelopeOnDocumentsUploadedError,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_ReplyEnvelopeOnDocumentsUploadedError_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Same three-field construction as the upload error above, but reading
            /// _ReplyEnvelopeOnDocumentsSignedSuccess and its _DefaultValue twin, so the two
            /// sentences stay separate entries with separate defaults.
            /// </summary>
            public static TranslatorValueWrapper ReplyEnvelopeOnDocumentsSignedSuccess
            {
                get
                {
                    // ScopeCode is the constant ClientOnly here, as in every property of this
                    // class. A sentence that needs another scope has to be written as its own
                    // getter rather than derived from this one.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyEnvelopeOnDocumentsSignedSuccess,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_ReplyEnvelopeOnDocumentsSignedSuccess_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Reads the key _ReplyEnvelopeNoDocumentsSelectedToRemoveWarningMessage and its
            /// default. The property only supplies text and does not check whether any document is
            /// selected.
            /// </summary>
            public static TranslatorValueWrapper ReplyEnvelopeNoDocumentsSelectedToRemoveWarningMessage
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyEnvelopeNoDocumentsSelectedToRemoveWarningMessage,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_ReplyEnvelopeNoDocumentsSelectedToRemoveWarningMessage_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Builds the wrapper from _ReplyEnvelopeEncryptEnvelopeSuccess and
            /// _ReplyEnvelopeEncryptEnvelopeSuccess_DefaultValue. It is independent of
            /// ReplyEnvelopeEncryptEnvelopeNotSigned below, and neither property reads the other.
            /// </summary>
            public static TranslatorValueWrapper ReplyEnvelopeEncryptEnvelopeSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyEnvelopeEncryptEnvelopeSuccess,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_ReplyEnvelopeEncryptEnvelopeSuccess_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Uses _ReplyEnvelopeEncryptEnvelopeNotSigned as its key. A new wrapper is made on
            /// each access, so holding on to one result and reusing it is the caller's choice.
            /// </summary>
            public static TranslatorValueWrapper ReplyEnvelopeEncryptEnvelopeNotSigned
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyEnvelopeEncryptEnvelopeNotSigned,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_ReplyEnvelopeEncryptEnvelopeNotSigned_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// ReplyEnvelopeStatusReadyToSubmit, ReplyEnvelopeStatusSubmitted and
            /// ReplyEnvelopeStatusInCreation each read their own key field. Adding another status
            /// sentence means adding another key and default field pair plus another getter of this
            /// shape.
            /// </summary>
            public static TranslatorValueWrapper ReplyEnvelopeStatusReadyToSubmit
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyEnvelopeStatusReadyToSubmit,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_ReplyEnvelopeStatusReadyToSubmit_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Key _ReplyEnvelopeStatusSubmitted, default
            /// _ReplyEnvelopeStatusSubmitted_DefaultValue. Two reads return two distinct objects,
            /// so comparing results by reference is always false, while their ScreenCode values are
            /// equal.
            /// </summary>
            public static TranslatorValueWrapper ReplyEnvelopeStatusSubmitted
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyEnvelopeStatusSubmitted,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_ReplyEnvelopeStatusSubmitted_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Key _ReplyEnvelopeStatusInCreation with its default. The getter has no branches, so
            /// its output depends only on those two fields and the ClientOnly constant.
            /// </summary>
            public static TranslatorValueWrapper ReplyEnvelopeStatusInCreation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyEnvelopeStatusInCreation,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_ReplyEnvelopeStatusInCreation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The first of the DocumentsOptions properties that follow. Each of them reads its own
            /// key field, and none is built from this one, so changing
            /// _ReplyEnvelopeDocumentsOptions affects this sentence alone.
            /// </summary>
            public static TranslatorValueWrapper ReplyEnvelopeDocumentsOptions
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyEnvelopeDocumentsOptions,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_ReplyEnvelopeDocumentsOptions_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Reads _ReplyEnvelopeDocumentsOptionsAddDocuments and its default text into a fresh
            /// wrapper.
            /// </summary>
            public static TranslatorValueWrapper ReplyEnvelopeDocumentsOptionsAddDocuments
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyEnvelopeDocumentsOptionsAddDocuments,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_ReplyEnvelopeDocumentsOptionsAddDocuments_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Key _ReplyEnvelopeDocumentsOptionsSignSelected. It is kept apart from SignAll and
            /// SignDocuments, which read other fields, so the three labels can be translated
            /// differently.
            /// </summary>
            public static TranslatorValueWrapper ReplyEnvelopeDocumentsOptionsSignSelected
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyEnvelopeDocumentsOptionsSignSelected,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_ReplyEnvelopeDocumentsOptionsSignSelected_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Key _ReplyEnvelopeDocumentsOptionsSignAll, with the default from the field carrying
            /// the same stem plus _DefaultValue.
            /// </summary>
            public static TranslatorValueWrapper ReplyEnvelopeDocumentsOptionsSignAll
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyEnvelopeDocumentsOptionsSignAll,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_ReplyEnvelopeDocumentsOptionsSignAll_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Key _ReplyEnvelopeDocumentsOptionsSignDocuments. The construction is identical to
            /// its siblings, and only the two field references differ.
            /// </summary>
            public static TranslatorValueWrapper ReplyEnvelopeDocumentsOptionsSignDocuments
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyEnvelopeDocumentsOptionsSignDocuments,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_ReplyEnvelopeDocumentsOptionsSignDocuments_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Key _ReplyEnvelopeDocumentsOptionsEncryptSelected. It is distinct from
            /// ReplyEnvelopeDocumentsOptionsEncryptEnvelope below and from
            /// ReplyEnvelopeEncryptEnvelopeSuccess above.
            /// </summary>
            public static TranslatorValueWrapper ReplyEnvelopeDocumentsOptionsEncryptSelected
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyEnvelopeDocumentsOptionsEncryptSelected,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_ReplyEnvelopeDocumentsOptionsEncryptSelected_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Reads _ReplyEnvelopeDocumentsOptionsEncryptEnvelope and its default. Swapping this
            /// key with EncryptSelected's would swap the two labels without any compile error,
            /// since both are plain field references.
            /// </summary>
            public static TranslatorValueWrapper ReplyEnvelopeDocumentsOptionsEncryptEnvelope
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyEnvelopeDocumentsOptionsEncryptEnvelope,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_ReplyEnvelopeDocumentsOptionsEncryptEnvelope_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Key _ReplyEnvelopeDocumentsOptionsRemoveSelected, paired with its _DefaultValue
            /// field. It is separate from the warning sentence
            /// ReplyEnvelopeNoDocumentsSelectedToRemoveWarningMessage.
            /// </summary>
            public static TranslatorValueWrapper ReplyEnvelopeDocumentsOptionsRemoveSelected
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyEnvelopeDocumentsOptionsRemoveSelected,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_ReplyEnvelopeDocumentsOptionsRemoveSelected_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Key _ReplyEnvelopeDocumentsOptionsDownloadSelected. The matching DownloadAll
            /// sentence comes further down and reads its own field.
            /// </summary>
            public static TranslatorValueWrapper ReplyEnvelopeDocumentsOptionsDownloadSelected
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyEnvelopeDocumentsOptionsDownloadSelected,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_ReplyEnvelopeDocumentsOptionsDownloadSelected_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// This key, _DocumentsOptionsCloseQuestionnaire, has no ReplyEnvelope prefix and is a
            /// different field from _ReplyEnvelopeDocumentsOptionsCloseQuestionnaire. The two
            /// properties must not be merged on the assumption that they share an entry.
            /// </summary>
            public static TranslatorValueWrapper DocumentsOptionsCloseQuestionnaire
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DocumentsOptionsCloseQuestionnaire,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_DocumentsOptionsCloseQuestionnaire_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Key _DocumentsOptionsOpenQuestionnaire. It is the unprefixed twin of
            /// ReplyEnvelopeDocumentsOptionsOpenQuestionnaire, and each reads its own key and
            /// default fields.
            /// </summary>
            public static TranslatorValueWrapper DocumentsOptionsOpenQuestionnaire
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _DocumentsOptionsOpenQuestionnaire,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_DocumentsOptionsOpenQuestionnaire_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Key _ReplyEnvelopeDocumentsOptionsDownloadAll with its default text. It is built the
            /// same way as DownloadSelected.
            /// </summary>
            public static TranslatorValueWrapper ReplyEnvelopeDocumentsOptionsDownloadAll
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyEnvelopeDocumentsOptionsDownloadAll,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_ReplyEnvelopeDocumentsOptionsDownloadAll_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Reads _ReplyEnvelopeDocumentsOptionsCloseQuestionnaire. The code treats it as
            /// independent of DocumentsOptionsCloseQuestionnaire above.
            /// </summary>
            public static TranslatorValueWrapper ReplyEnvelopeDocumentsOptionsCloseQuestionnaire
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyEnvelopeDocumentsOptionsCloseQuestionnaire,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_ReplyEnvelopeDocumentsOptionsCloseQuestionnaire_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Reads _ReplyEnvelopeDocumentsOptionsOpenQuestionnaire and its default into a fresh
            /// wrapper on each access.
            /// </summary>
            public static TranslatorValueWrapper ReplyEnvelopeDocumentsOptionsOpenQuestionnaire
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyEnvelopeDocumentsOptionsOpenQuestionnaire,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_ReplyEnvelopeDocumentsOptionsOpenQuestionnaire_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Key _ReplyEnvelopeDocumentsSingleSelectContextMenu. The single-select and
            /// multiple-select menu sentences each have their own key, so they are translated
            /// separately.
            /// </summary>
            public static TranslatorValueWrapper ReplyEnvelopeDocumentsSingleSelectContextMenu
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyEnvelopeDocumentsSingleSelectContextMenu,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_ReplyEnvelopeDocumentsSingleSelectContextMenu_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// The property name and both fields share the stem
            /// ReplyEnvelopeSelectSingleFromComapanyDocs. A rename has to cover the property, the
            /// key field and the _DefaultValue field, and callers that use the property name as it
            /// stands.
            /// </summary>
            public static TranslatorValueWrapper ReplyEnvelopeSelectSingleFromComapanyDocs
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyEnvelopeSelectSingleFromComapanyDocs,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_ReplyEnvelopeSelectSingleFromComapanyDocs_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Key _ReplyEnvelopeSelectSingleUploadNewDocument with its default. It is the
            /// single-select counterpart of ReplyEnvelopeSelectMultipleUploadNewDocument.
            /// </summary>
            public static TranslatorValueWrapper ReplyEnvelopeSelectSingleUploadNewDocument
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyEnvelopeSelectSingleUploadNewDocument,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_ReplyEnvelopeSelectSingleUploadNewDocument_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Key _ReplyEnvelopeDocumentsMultipleSelectContextMenu. It is built the same way as
            /// the single-select menu sentence but reads different fields.
            /// </summary>
            public static TranslatorValueWrapper ReplyEnvelopeDocumentsMultipleSelectContextMenu
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyEnvelopeDocumentsMultipleSelectContextMenu,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_ReplyEnvelopeDocumentsMultipleSelectContextMenu_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Shares the Comapany spelling with its two fields, like the single-select variant
            /// above. Callers bind to this exact property name.
            /// </summary>
            public static TranslatorValueWrapper ReplyEnvelopeSelectMultipleFromComapanyDocs
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyEnvelopeSelectMultipleFromComapanyDocs,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_ReplyEnvelopeSelectMultipleFromComapanyDocs_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Key _ReplyEnvelopeSelectMultipleUploadNewDocument with its default text.
            /// </summary>
            public static TranslatorValueWrapper ReplyEnvelopeSelectMultipleUploadNewDocument
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyEnvelopeSelectMultipleUploadNewDocument,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_ReplyEnvelopeSelectMultipleUploadNewDocument_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Reads _ReplyEnvelopeAdHocDocInfo and its _DefaultValue twin. It is the last of the
            /// ReplyEnvelope sentences in this class.
            /// </summary>
            public static TranslatorValueWrapper ReplyEnvelopeAdHocDocInfo
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReplyEnvelopeAdHocDocInfo,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_ReplyEnvelopeAdHocDocInfo_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// ReportTypePreliminary and ReportTypeFinal each read their own key field, so the two
            /// report-type labels never share a ScreenCode.
            /// </summary>
            public static TranslatorValueWrapper ReportTypePreliminary
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReportTypePreliminary,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_ReportTypePreliminary_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Key _ReportTypeFinal with its default, wrapped in a new StringValueWrapper on every
            /// read.
            /// </summary>
            public static TranslatorValueWrapper ReportTypeFinal
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ReportTypeFinal,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_ReportTypeFinal_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Reads _RequestAmendmentCannotApplyRequestAmendmentWarningMessage. It only supplies
            /// the warning text and does not check whether an amendment can be applied.
            /// </summary>
            public static TranslatorValueWrapper RequestAmendmentCannotApplyRequestAmendmentWarningMessage
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestAmendmentCannotApplyRequestAmendmentWarningMessage,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_RequestAmendmentCannotApplyRequestAmendmentWarningMessage_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// RequestAmendmentMessageSubject and RequestAmendmentMessageBody are separate
            /// sentences with separate keys, so subject and body are translated independently.
            /// </summary>
            public static TranslatorValueWrapper RequestAmendmentMessageSubject
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestAmendmentMessageSubject,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_RequestAmendmentMessageSubject_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Key _RequestAmendmentMessageBody paired with its default field.
            /// </summary>
            public static TranslatorValueWrapper RequestAmendmentMessageBody
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestAmendmentMessageBody,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_RequestAmendmentMessageBody_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Key _CreateRequestAmendmentAnotherDraftState. It stands apart from
            /// CreateProcurementContractModificationAnotherDraftState below, which reads a
            /// different key.
            /// </summary>
            public static TranslatorValueWrapper CreateRequestAmendmentAnotherDraftState
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CreateRequestAmendmentAnotherDraftState,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_CreateRequestAmendmentAnotherDraftState_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Reads _CreateProcurementContractModificationAnotherDraftState and its default, with
            /// the same ClientOnly scope as every other sentence here.
            /// </summary>
            public static TranslatorValueWrapper CreateProcurementContractModificationAnotherDraftState
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CreateProcurementContractModificationAnotherDraftState,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_CreateProcurementContractModificationAnotherDraftState_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The first of the RequestContractDocuments sentences. Each one below reads its own
            /// key, so this validation text and the success texts can change without affecting each
            /// other.
            /// </summary>
            public static TranslatorValueWrapper RequestContractDocumentsOnCompanyDocsAddedDocValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestContractDocumentsOnCompanyDocsAddedDocValidation,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_RequestContractDocumentsOnCompanyDocsAddedDocValidation_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Key _RequestContractDocumentsInvalidState with its default text.
            /// </summary>
            public static TranslatorValueWrapper RequestContractDocumentsInvalidState
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestContractDocumentsInvalidState,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_RequestContractDocumentsInvalidState_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// The property name keeps the AllReady stem of its two fields, so any rename has to
            /// update the property and both field names together.
            /// </summary>
            public static TranslatorValueWrapper RequestContractDocumentsOnCompanyDocsAllReadyAddedDocValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestContractDocumentsOnCompanyDocsAllReadyAddedDocValidation,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_RequestContractDocumentsOnCompanyDocsAllReadyAddedDocValidation_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Key _RequestContractDocumentsOnCompanyDocsSuccessfully. Apart from having no blank
            /// line between ScreenCode and ScopeCode, the initializer has the same shape as the
            /// others.
            /// </summary>
            public static TranslatorValueWrapper RequestContractDocumentsOnCompanyDocsSuccessfully
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestContractDocumentsOnCompanyDocsSuccessfully,
                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_RequestContractDocumentsOnCompanyDocsSuccessfully_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Key _RequestContractDocumentsOnDocumentsSignedSuccess. It is a different field from
            /// _ReplyEnvelopeOnDocumentsSignedSuccess, so the contract-documents and reply-envelope
            /// signing texts are translated separately.
            /// </summary>
            public static TranslatorValueWrapper RequestContractDocumentsOnDocumentsSignedSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestContractDocumentsOnDocumentsSignedSuccess,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_RequestContractDocumentsOnDocumentsSignedSuccess_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Reads _RequestContractDocumentsOnDocumentsSavedSuccess and its default into a new
            /// wrapper.
            /// </summary>
            public static TranslatorValueWrapper RequestContractDocumentsOnDocumentsSavedSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestContractDocumentsOnDocumentsSavedSuccess,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_RequestContractDocumentsOnDocumentsSavedSuccess_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// Key _RequestInterestSupplierViewerMessage with its _DefaultValue twin. It is the
            /// last sentence in TenderingMessages and is built exactly like the rest.
            /// </summary>
            public static TranslatorValueWrapper RequestInterestSupplierViewerMessage
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RequestInterestSupplierViewerMessage,

                        ScopeCode = SentenceTypeDataContract.ClientOnly,

                        DefaultValue = new StringValueWrapper(_RequestInterestSupplierViewerMessage_DefaultValue)
                    };
                }
            }
        }
    }
}
