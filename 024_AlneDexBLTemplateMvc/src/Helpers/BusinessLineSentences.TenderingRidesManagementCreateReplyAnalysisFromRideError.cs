/*
 * Exposes translatable message sentences as static read-only properties of the nested
 * TenderingMessages class, and each property builds a new TranslatorValueWrapper every time it is
 * read. Each wrapper sets three things: a screen code taken from the member with the same name
 * plus a leading underscore, a fallback text wrapped in a new StringValueWrapper built from the
 * matching _DefaultValue member, and the Message sentence type as its scope. The compiler merges
 * the many partial declarations of TenderingMessages inside BusinessLineSentences into one class.
 * The regions only group properties for reading, and no call order is required. The properties
 * keep no state of their own.
 */
using System.Collections.Generic;

using AlneDex.BLTemplate.Services.Contracts.DataContracts.Modules;

using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Documents;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Navigation;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    #region Business Sentences

    public static partial class BusinessLineSentences
    {

        #region Public Operations Rides Management

        public static partial class TenderingMessages
        {
            /// <summary>
            /// Every property in this class has the same shape. The getter has no side effects and
            /// returns a new wrapper on each read, so two reads give two different objects.
            /// Changing one of them, for example setting its ScreenCode, does not affect what later
            /// reads return.
            /// </summary>
            public static TranslatorValueWrapper PublicOperationsRidesManagementCreateReplyAnalysisFromRideError
            {
                get
                {
                    // The object initializer runs after the parameterless constructor, so these
                    // three assignments replace whatever values that constructor sets. ScopeCode
                    // is the Message sentence type here and in every other property of this class.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _PublicOperationsRidesManagementCreateReplyAnalysisFromRideError,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_PublicOperationsRidesManagementCreateReplyAnalysisFromRideError_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// The screen code comes from the underscore-prefixed backing member, not from the
            /// property name. Renaming only the property keeps the same screen code, and renaming
            /// only the backing member changes it for every caller.
            /// </summary>
            public static TranslatorValueWrapper PublicOperationsRidesManagementRequestRideError
            {
                get
                {
                    // DefaultValue gets its own new StringValueWrapper on each read, built from
                    // the _DefaultValue companion, so no wrapper instance is shared between
                    // callers.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _PublicOperationsRidesManagementRequestRideError,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_PublicOperationsRidesManagementRequestRideError_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// Adding a sentence like this one needs both the underscore member and its
            /// _DefaultValue companion under the exact same stem. If either is missing, the
            /// reference in the getter will not compile.
            /// </summary>
            public static TranslatorValueWrapper PublicOperationsRidesManagementRequestRideAuthorizationValidation
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _PublicOperationsRidesManagementRequestRideAuthorizationValidation,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_PublicOperationsRidesManagementRequestRideAuthorizationValidation_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// This sentence and the authorization sentence above carry separate screen codes. A
            /// translation stored under one code is never returned for the other, even though both
            /// are built the same way.
            /// </summary>
            public static TranslatorValueWrapper PublicOperationsRidesManagementRequestRideSelectionValidation
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _PublicOperationsRidesManagementRequestRideSelectionValidation,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_PublicOperationsRidesManagementRequestRideSelectionValidation_DefaultValue),
                    };
                }
            }
        }
        #endregion

        #region Questionnaire

        public static partial class TenderingMessages
        {
            /// <summary>
            /// This is the only property in its region. Its backing members are the plain
            /// _Questionnaire and _Questionnaire_DefaultValue, with no prefix stem, so a search for
            /// the longer names used elsewhere will not find it.
            /// </summary>
            public static TranslatorValueWrapper Questionnaire
            {
                get
                {
                    // As in the other getters, no lookup happens here. The wrapper only carries
                    // the code, the scope and the fallback, and resolving the translated text is
                    // left to whatever consumes the wrapper.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _Questionnaire,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_Questionnaire_DefaultValue),
                    };
                }
            }
        }
        #endregion

        #region Public Opportunity Events

        #region Raise Bidder List Publication

        public static partial class TenderingMessages
        {
            /// <summary>
            /// The event sentences come in pairs: a short form, and a second property with a
            /// Description suffix. The caller chooses the form by choosing the property, and each
            /// form has its own screen code and fallback text.
            /// </summary>
            public static TranslatorValueWrapper RaiseBiddersListPublicationEvent
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaiseBiddersListPublicationEvent,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RaiseBiddersListPublicationEvent_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// This description partners RaiseBiddersListPublicationEvent. Its stem uses Bidders,
            /// while the next region's pair uses Bids, so the two pairs are distinct sentences and
            /// must not be swapped.
            /// </summary>
            public static TranslatorValueWrapper RaiseBiddersListPublicationEventDescription
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaiseBiddersListPublicationEventDescription,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RaiseBiddersListPublicationEventDescription_DefaultValue),
                    };
                }
            }
        }
        #endregion


        #region Raise Bids List Publication

        public static partial class TenderingMessages
        {
            /// <summary>
            /// This pair mirrors the bidders-list pair above but reads from the
            /// _RaiseBidsListPublicationEvent members. Changing one pair's backing values leaves
            /// the other pair untouched.
            /// </summary>
            public static TranslatorValueWrapper RaiseBidsListPublicationEvent
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaiseBidsListPublicationEvent,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RaiseBidsListPublicationEvent_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// This returns the description form for the bids-list event, backed by
            /// _RaiseBidsListPublicationEventDescription and its _DefaultValue companion.
            /// </summary>
            public static TranslatorValueWrapper RaiseBidsListPublicationEventDescription
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaiseBidsListPublicationEventDescription,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RaiseBidsListPublicationEventDescription_DefaultValue),
                    };
                }
            }
        }
        #endregion

        #region Raise Interested Event - Buyer

        public static partial class TenderingMessages
        {
            /// <summary>
            /// The Buyer and Supplier variants of the interested event are separate properties with
            /// separate backing members. A caller has to pick the variant that matches the side it
            /// is showing, because the code does not choose between them.
            /// </summary>
            public static TranslatorValueWrapper RaiseInterestedEventBuyer
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaiseInterestedEventBuyer,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RaiseInterestedEventBuyer_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// This description partners RaiseInterestedEventBuyer and follows the same
            /// stem-plus-Description naming used across the other pairs.
            /// </summary>
            public static TranslatorValueWrapper RaiseInterestedEventBuyerDescription
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaiseInterestedEventBuyerDescription,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RaiseInterestedEventBuyerDescription_DefaultValue),
                    };
                }
            }
        }
        #endregion

        #region Raise Interested Event - Supplier

        public static partial class TenderingMessages
        {
            /// <summary>
            /// The supplier side of the interested event has four properties, counting the
            /// OppExists variants below, while the buyer side has two.
            /// </summary>
            public static TranslatorValueWrapper RaiseInterestedEventSupplier
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaiseInterestedEventSupplier,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RaiseInterestedEventSupplier_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// This returns the description form for the supplier interested event, read from
            /// _RaiseInterestedEventSupplierDescription.
            /// </summary>
            public static TranslatorValueWrapper RaiseInterestedEventSupplierDescription
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaiseInterestedEventSupplierDescription,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RaiseInterestedEventSupplierDescription_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// OppExists is part of the identifier and is used as it stands. This property and its
            /// description form a second supplier pair with their own screen codes, separate from
            /// the plain supplier pair above.
            /// </summary>
            public static TranslatorValueWrapper RaiseInterestedEventSupplierOppExists
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaiseInterestedEventSupplierOppExists,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RaiseInterestedEventSupplierOppExists_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// The description form of the OppExists pair. Its backing names add Description after
            /// OppExists, so the suffix order is stem, then OppExists, then Description.
            /// </summary>
            public static TranslatorValueWrapper RaiseInterestedEventSupplierOppExistsDescription
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaiseInterestedEventSupplierOppExistsDescription,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RaiseInterestedEventSupplierOppExistsDescription_DefaultValue),
                    };
                }
            }
        }
        #endregion

        #region Raise Not Interested Event - Buyer

        public static partial class TenderingMessages
        {
            /// <summary>
            /// The not-interested buyer sentence has the same layout as the interested buyer
            /// sentence, with its own backing members, so editing one pair's texts does not change
            /// the other pair.
            /// </summary>
            public static TranslatorValueWrapper RaiseNotInterestedEventBuyer
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaiseNotInterestedEventBuyer,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RaiseNotInterestedEventBuyer_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// The property and both backing members use this exact capitalisation. C# identifiers
            /// are case-sensitive, so a caller or a new member spelled with a lower-case e after
            /// the D would be a different symbol and would not bind here.
            /// </summary>
            public static TranslatorValueWrapper RaiseNotInterestedEventBuyerDEscription
            {
                get
                {
                    // The screen code and the fallback text both come from members with the same
                    // DEscription spelling as the property, so the three stay consistent with each
                    // other.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaiseNotInterestedEventBuyerDEscription,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RaiseNotInterestedEventBuyerDEscription_DefaultValue),
                    };
                }
            }
        }
        #endregion

        #region Raise Not Interested Event - Supplier

        public static partial class TenderingMessages
        {
            /// <summary>
            /// The supplier side of the not-interested event repeats the four-property layout of
            /// the interested supplier side: a plain pair and an OppExists pair.
            /// </summary>
            public static TranslatorValueWrapper RaiseNotInterestedEventSupplier
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaiseNotInterestedEventSupplier,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RaiseNotInterestedEventSupplier_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// This returns the description form for the supplier not-interested event, read from
            /// _RaiseNotInterestedEventSupplierDescription.
            /// </summary>
            public static TranslatorValueWrapper RaiseNotInterestedEventSupplierDescription
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaiseNotInterestedEventSupplierDescription,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RaiseNotInterestedEventSupplierDescription_DefaultValue),
                    };
                }
            }

            /// <summary>
            /// The OppExists variant of the supplier not-interested sentence. Its screen code
            /// differs from the plain supplier sentence, so each can be translated on its own.
            /// </summary>
            public static TranslatorValueWrapper RaiseNotInterestedEventSupplierOppExists
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaiseNotInterestedEventSupplierOppExists,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RaiseNotInterestedEventSupplierOppExists_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// The description form of the OppExists not-interested pair, following the stem, then
            /// OppExists, then Description naming order.
            /// </summary>
            public static TranslatorValueWrapper RaiseNotInterestedEventSupplierOppExistsDescription
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaiseNotInterestedEventSupplierOppExistsDescription,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RaiseNotInterestedEventSupplierOppExistsDescription_DefaultValue),
                    };
                }
            }
        }
        #endregion

        #region Raise Incorrect Document Added Event

        public static partial class TenderingMessages
        {
            /// <summary>
            /// This is the only property in its region and has no short-form partner among these
            /// properties. A caller wanting a title for this event has no matching property in this
            /// class.
            /// </summary>
            public static TranslatorValueWrapper RaiseIncorrectDocumentAddedEventDescription
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaiseIncorrectDocumentAddedEventDescription,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RaiseIncorrectDocumentAddedEventDescription_DefaultValue),
                    };
                }
            }
        }
        #endregion

        #region Raise Message Sent Event

        public static partial class TenderingMessages
        {
            /// <summary>
            /// This is the short form of the message-sent event. Its description partner follows,
            /// and the AsReply variant further down has no description partner of its own.
            /// </summary>
            public static TranslatorValueWrapper RaiseMessageSentEvent
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaiseMessageSentEvent,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RaiseMessageSentEvent_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// This returns the description form for the message-sent event, read from
            /// _RaiseMessageSentEventDescription.
            /// </summary>
            public static TranslatorValueWrapper RaiseMessageSentEventDescription
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaiseMessageSentEventDescription,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RaiseMessageSentEventDescription_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// This property sits inside the message-sent region, but its name does not follow the
            /// Raise prefix. Regions mean nothing to the compiler, so moving it to another region
            /// changes nothing for callers.
            /// </summary>
            public static TranslatorValueWrapper ProcedureProfileInstanceDocumentDescription
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ProcedureProfileInstanceDocumentDescription,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_ProcedureProfileInstanceDocumentDescription_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// This is a separate sentence from RaiseMessageSentEvent, with its own screen code.
            /// Choosing between the two is up to the caller, because nothing here links them.
            /// </summary>
            public static TranslatorValueWrapper RaiseMessageSentEventAsReply
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaiseMessageSentEventAsReply,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RaiseMessageSentEventAsReply_DefaultValue),
                    };
                }
            }
        }
        #endregion

        #region Raise Opportunity Dossier Replying Authority Changed Event

        public static partial class TenderingMessages
        {
            /// <summary>
            /// A short form and description pair for the replying authority change. Unlike the
            /// other event pairs, its short-form name has no Event word before the stem ends.
            /// </summary>
            public static TranslatorValueWrapper RaiseOpportunityDossierReplyingAuthorityChanged
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaiseOpportunityDossierReplyingAuthorityChanged,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RaiseOpportunityDossierReplyingAuthorityChanged_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// The description partner of RaiseOpportunityDossierReplyingAuthorityChanged, which
            /// appends Description directly to the stem.
            /// </summary>
            public static TranslatorValueWrapper RaiseOpportunityDossierReplyingAuthorityChangedDescription
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaiseOpportunityDossierReplyingAuthorityChangedDescription,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RaiseOpportunityDossierReplyingAuthorityChangedDescription_DefaultValue),
                    };
                }
            }
        }
        #endregion

        #region Raise PPI Creation or Update

        public static partial class TenderingMessages
        {
            /// <summary>
            /// The short form uses the stem Create with a Message suffix, while its description
            /// partner uses Creation. A search for one stem will miss the other member of the pair.
            /// </summary>
            public static TranslatorValueWrapper RaisePPICreateEventMessage
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaisePPICreateEventMessage,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RaisePPICreateEventMessage_DefaultValue),
                    };
                }
            }

            /// <summary>
            /// The description partner of RaisePPICreateEventMessage, backed by the
            /// _RaisePPICreationEventDescription members and not by a Create-stem name.
            /// </summary>
            public static TranslatorValueWrapper RaisePPICreationEventDescription
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaisePPICreationEventDescription,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RaisePPICreationEventDescription_DefaultValue),
                    };
                }
            }

            /// <summary>
            /// Unlike the creation pair, the update pair shares the Update stem between its message
            /// and its description, so the names line up.
            /// </summary>
            public static TranslatorValueWrapper RaisePPIUpdateEventMessage
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaisePPIUpdateEventMessage,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RaisePPIUpdateEventMessage_DefaultValue),
                    };
                }
            }

            /// <summary>
            /// This returns the description form for the update event, read from
            /// _RaisePPIUpdateEventDescription.
            /// </summary>
            public static TranslatorValueWrapper RaisePPIUpdateEventDescription
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaisePPIUpdateEventDescription,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RaisePPIUpdateEventDescription_DefaultValue),
                    };
                }
            }
        }
        #endregion

        #region Raise Send Reports

        public static partial class TenderingMessages
        {
            /// <summary>
            /// This pair follows the Message and Description suffix pattern of the update pair,
            /// with the stem RaiseSendReportsEvent.
            /// </summary>
            public static TranslatorValueWrapper RaiseSendReportsEventMessage
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaiseSendReportsEventMessage,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RaiseSendReportsEventMessage_DefaultValue),
                    };
                }
            }

            /// <summary>
            /// This returns the description form for the send-reports event, read from
            /// _RaiseSendReportsEventDescription.
            /// </summary>
            public static TranslatorValueWrapper RaiseSendReportsEventDescription
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _RaiseSendReportsEventDescription,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_RaiseSendReportsEventDescription_DefaultValue),
                    };
                }
            }
        }
        #endregion

        #endregion

        #region MergeReplies Translator Sentences

        public static partial class TenderingMessages
        {
            /// <summary>
            /// This is the first property of the reply-analysis region. Its properties have no
            /// Description partners and are standalone sentences, each with its own screen code.
            /// </summary>
            public static TranslatorValueWrapper ReplyAnalysisMergedWith
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ReplyAnalysisMergedWith,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_ReplyAnalysisMergedWith_DefaultValue),
                    };
                }
            }

            /// <summary>
            /// The rejected and archived sentences that follow are separate properties, so a caller
            /// reporting either outcome must read the matching one.
            /// </summary>
            public static TranslatorValueWrapper ReplyAnalysisPartialReplyRejectedSuccess
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ReplyAnalysisPartialReplyRejectedSuccess,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_ReplyAnalysisPartialReplyRejectedSuccess_DefaultValue),
                    };
                }
            }

            /// <summary>
            /// This returns the archived-outcome sentence, backed by
            /// _ReplyAnalysisPartialReplyArchivedSuccess and its _DefaultValue companion.
            /// </summary>
            public static TranslatorValueWrapper ReplyAnalysisPartialReplyArchivedSuccess
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ReplyAnalysisPartialReplyArchivedSuccess,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_ReplyAnalysisPartialReplyArchivedSuccess_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// This returns the merged-reply outcome sentence. It is distinct from
            /// ReplyAnalysisMergedWith above, which reads from a different backing member.
            /// </summary>
            public static TranslatorValueWrapper ReplyAnalysisMergedReplySuccess
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ReplyAnalysisMergedReplySuccess,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_ReplyAnalysisMergedReplySuccess_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// Quest is part of the identifier and is used as it stands. The backing members repeat
            /// the same spelling, and the scope is still Message even though the name ends in
            /// Validation.
            /// </summary>
            public static TranslatorValueWrapper ReplyAnalysisEditEvaluateSupplierQuestValidation
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ReplyAnalysisEditEvaluateSupplierQuestValidation,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_ReplyAnalysisEditEvaluateSupplierQuestValidation_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// The Reply sentences from here to the end drop the ReplyAnalysis prefix, so their
            /// backing members start with _Reply.
            /// </summary>
            public static TranslatorValueWrapper ReplyErrorLockingQuestionnaire
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ReplyErrorLockingQuestionnaire,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_ReplyErrorLockingQuestionnaire_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// The identifier spells locking with a lower-case l after Without. Callers must match
            /// that capitalisation exactly, because a differently cased name would not compile
            /// against this property.
            /// </summary>
            public static TranslatorValueWrapper ReplyCannotGoForwardWithoutlockingQuestionnaire
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ReplyCannotGoForwardWithoutlockingQuestionnaire,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_ReplyCannotGoForwardWithoutlockingQuestionnaire_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// This is one of several ReplyCannotGoForward sentences. Each has its own screen code,
            /// so any text shown for a blocked step depends on which property the caller reads.
            /// </summary>
            public static TranslatorValueWrapper ReplyCannotGoForwardWithoutAtLeastOneLotReplied
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ReplyCannotGoForwardWithoutAtLeastOneLotReplied,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_ReplyCannotGoForwardWithoutAtLeastOneLotReplied_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// The Doc, Info and ValueInfo warranty sentences are three separate properties with
            /// separate backing members, and none of them falls back to another.
            /// </summary>
            public static TranslatorValueWrapper ReplyCannotGoForwardWithoutWarrantiesDoc
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ReplyCannotGoForwardWithoutWarrantiesDoc,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_ReplyCannotGoForwardWithoutWarrantiesDoc_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// This returns the Info form of the warranty sentences, read from
            /// _ReplyCannotGoForwardWithoutWarrantiesInfo.
            /// </summary>
            public static TranslatorValueWrapper ReplyCannotGoForwardWithoutWarrantiesInfo
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ReplyCannotGoForwardWithoutWarrantiesInfo,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_ReplyCannotGoForwardWithoutWarrantiesInfo_DefaultValue),
                    };
                }
            }
            /// <summary>
            /// This is the last property of the class. Its stem extends the Info stem above with
            /// Value, so the two names share a prefix but point to different screen codes and
            /// fallback texts.
            /// </summary>
            public static TranslatorValueWrapper ReplyCannotGoForwardWithoutWarrantiesValueInfo
            {
                get
                {
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _ReplyCannotGoForwardWithoutWarrantiesValueInfo,
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_ReplyCannotGoForwardWithoutWarrantiesValueInfo_DefaultValue),
                    };
                }
            }
        }
        #endregion
    }
    #endregion
}
