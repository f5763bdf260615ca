/*
 * Exposes message entries for the annual purchasing plan as read-only static properties, each of
 * which builds a new TranslatorValueWrapper every time it is read. Every getter follows one
 * pattern. The ScreenCode is the field named like the property with a leading underscore, the
 * ScopeCode is always SentenceTypeDataContract.KeyValueSentence, and the DefaultValue wraps the
 * matching field ending in _DefaultValue in a new StringValueWrapper. The properties share no
 * state beyond those fields, and no call order is required, because each read stands alone and
 * returns an independent object.
 */
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;


namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public static partial class BusinessLineSentences
    {
        #region AnnualPurchasing
        public static partial class AnnualPurchasingPlanMessages
        {
            /// <summary>
            /// Because the getter allocates a new wrapper on each read, a caller that changes
            /// ScreenCode or DefaultValue on the returned object does not change what the next read
            /// of ClonePAAError returns.
            /// </summary>
            public static TranslatorValueWrapper ClonePAAError
            {
                get
                {
                    // The key and its default text are linked only by naming, as _ClonePAAError
                    // and _ClonePAAError_DefaultValue. A new entry must declare both fields, or
                    // this initializer does not compile.
                    return new TranslatorValueWrapper { ScreenCode = _ClonePAAError, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_ClonePAAError_DefaultValue) };
                }
            }
            /// <summary>
            /// Gives the SelectAcquisition entry, keyed by _SelectAcquisition, with the same scope
            /// as every other entry here.
            /// </summary>
            public static TranslatorValueWrapper SelectAcquisition
            {
                get
                {
                    // The object initializer sets all three members in one expression, so a caller
                    // never sees a wrapper with only the key filled in.
                    return new TranslatorValueWrapper { ScreenCode = _SelectAcquisition, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_SelectAcquisition_DefaultValue) };
                }
            }
            /// <summary>
            /// SelectNeed mirrors SelectAcquisition. Keeping the acquisition and need entries in
            /// matching pairs makes it easy to spot a missing counterpart when adding one.
            /// </summary>
            public static TranslatorValueWrapper SelectNeed
            {
                get
                {
                    // The default text comes from _SelectNeed_DefaultValue. Editing that field
                    // changes the DefaultValue of every wrapper read from here afterwards.
                    return new TranslatorValueWrapper { ScreenCode = _SelectNeed, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_SelectNeed_DefaultValue) };
                }
            }
            /// <summary>
            /// AcquisitionRemoved pairs with NeedRemoved just below, and the two differ only in the
            /// fields they reference.
            /// </summary>
            public static TranslatorValueWrapper AcquisitionRemoved
            {
                get
                {
                    // A fresh StringValueWrapper is created here as well as a fresh
                    // TranslatorValueWrapper, so the default value object is not shared between
                    // reads either.
                    return new TranslatorValueWrapper { ScreenCode = _AcquisitionRemoved, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_AcquisitionRemoved_DefaultValue) };
                }
            }
            /// <summary>
            /// NeedRemoved uses _NeedRemoved as its ScreenCode.
            /// </summary>
            public static TranslatorValueWrapper NeedRemoved
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _NeedRemoved, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_NeedRemoved_DefaultValue) };
                }
            }
            /// <summary>
            /// RemoveAcquisitionConfirmMsg and RemoveNeedConfirmMsg form another acquisition and
            /// need pair that share the same scope.
            /// </summary>
            public static TranslatorValueWrapper RemoveAcquisitionConfirmMsg
            {
                get
                {
                    // Copying a line like this one to add an entry means updating all three names,
                    // the key field, the default field and the property, together.
                    return new TranslatorValueWrapper { ScreenCode = _RemoveAcquisitionConfirmMsg, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_RemoveAcquisitionConfirmMsg_DefaultValue) };
                }
            }
            /// <summary>
            /// RemoveNeedConfirmMsg is keyed by _RemoveNeedConfirmMsg.
            /// </summary>
            public static TranslatorValueWrapper RemoveNeedConfirmMsg
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _RemoveNeedConfirmMsg, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_RemoveNeedConfirmMsg_DefaultValue) };
                }
            }
            /// <summary>
            /// Exporting, Deleting and Publishing have names in the progressive form. Like every
            /// other entry, they differ from the rest only in the fields they reference.
            /// </summary>
            public static TranslatorValueWrapper Exporting
            {
                get
                {
                    // The default text is taken from _Exporting_DefaultValue.
                    return new TranslatorValueWrapper { ScreenCode = _Exporting, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_Exporting_DefaultValue) };
                }
            }
            /// <summary>
            /// Deleting is keyed by _Deleting and carries _Deleting_DefaultValue as its default.
            /// </summary>
            public static TranslatorValueWrapper Deleting
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _Deleting, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_Deleting_DefaultValue) };
                }
            }
            /// <summary>
            /// RolledBackAcquisitions uses the same KeyValueSentence scope as the other entries,
            /// with no special handling.
            /// </summary>
            public static TranslatorValueWrapper RolledBackAcquisitions
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _RolledBackAcquisitions, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_RolledBackAcquisitions_DefaultValue) };
                }
            }
            /// <summary>
            /// The CreatedSuccessfully, SavedSuccessfully, FinishedSuccessfully,
            /// PublishedSuccessfully and DeletedSuccessfully entries all come from identical
            /// getters with different field pairs.
            /// </summary>
            public static TranslatorValueWrapper CreatedSuccessfully
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _CreatedSuccessfully, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_CreatedSuccessfully_DefaultValue) };
                }
            }
            /// <summary>
            /// SavedSuccessfully is keyed by _SavedSuccessfully.
            /// </summary>
            public static TranslatorValueWrapper SavedSuccessfully
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _SavedSuccessfully, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_SavedSuccessfully_DefaultValue) };
                }
            }

            /// <summary>
            /// FinishedSuccessfully reads _FinishedSuccessfully and
            /// _FinishedSuccessfully_DefaultValue.
            /// </summary>
            public static TranslatorValueWrapper FinishedSuccessfully
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _FinishedSuccessfully, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_FinishedSuccessfully_DefaultValue) };
                }
            }
            /// <summary>
            /// PublishedSuccessfully is keyed by _PublishedSuccessfully.
            /// </summary>
            public static TranslatorValueWrapper PublishedSuccessfully
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _PublishedSuccessfully, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_PublishedSuccessfully_DefaultValue) };
                }
            }
            /// <summary>
            /// Publishing builds its wrapper from _Publishing and _Publishing_DefaultValue.
            /// </summary>
            public static TranslatorValueWrapper Publishing
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _Publishing, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_Publishing_DefaultValue) };
                }
            }
            /// <summary>
            /// ValidationsErrors is keyed by _ValidationsErrors. The property name and the field
            /// names must stay spelled alike for the pattern to hold.
            /// </summary>
            public static TranslatorValueWrapper ValidationsErrors
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _ValidationsErrors, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_ValidationsErrors_DefaultValue) };
                }
            }
            /// <summary>
            /// DeletedSuccessfully uses _DeletedSuccessfully as its ScreenCode.
            /// </summary>
            public static TranslatorValueWrapper DeletedSuccessfully
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _DeletedSuccessfully, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_DeletedSuccessfully_DefaultValue) };
                }
            }
            /// <summary>
            /// The lower-case initial of requiredPlanedAcquisitions is part of its public name, and
            /// its fields carry the same spelling, so callers must use it exactly as written.
            /// </summary>
            public static TranslatorValueWrapper requiredPlanedAcquisitions
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _requiredPlanedAcquisitions, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_requiredPlanedAcquisitions_DefaultValue) };
                }
            }
            /// <summary>
            /// MustHaveAtLeastOneApp is keyed by _MustHaveAtLeastOneApp.
            /// </summary>
            public static TranslatorValueWrapper MustHaveAtLeastOneApp
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _MustHaveAtLeastOneApp, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_MustHaveAtLeastOneApp_DefaultValue) };
                }
            }
            /// <summary>
            /// SelectProcedureType reads _SelectProcedureType and its default field.
            /// </summary>
            public static TranslatorValueWrapper SelectProcedureType
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _SelectProcedureType, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_SelectProcedureType_DefaultValue) };
                }
            }
            /// <summary>
            /// CreateAcquisitionTitle, EditAcquisitionTitle, CreateNeedTitle and EditNeedTitle form
            /// a create and edit pair for each of acquisition and need.
            /// </summary>
            public static TranslatorValueWrapper CreateAcquisitionTitle
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _CreateAcquisitionTitle, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_CreateAcquisitionTitle_DefaultValue) };
                }
            }
            /// <summary>
            /// EditAcquisitionTitle is keyed by _EditAcquisitionTitle.
            /// </summary>
            public static TranslatorValueWrapper EditAcquisitionTitle
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _EditAcquisitionTitle, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_EditAcquisitionTitle_DefaultValue) };
                }
            }
            /// <summary>
            /// CreateNeedTitle uses _CreateNeedTitle and _CreateNeedTitle_DefaultValue.
            /// </summary>
            public static TranslatorValueWrapper CreateNeedTitle
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _CreateNeedTitle, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_CreateNeedTitle_DefaultValue) };
                }
            }
            /// <summary>
            /// EditNeedTitle is keyed by _EditNeedTitle.
            /// </summary>
            public static TranslatorValueWrapper EditNeedTitle
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _EditNeedTitle, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_EditNeedTitle_DefaultValue) };
                }
            }

            /// <summary>
            /// RelateWithProcedureTitle is keyed by _RelateWithProcedureTitle.
            /// </summary>
            public static TranslatorValueWrapper RelateWithProcedureTitle
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _RelateWithProcedureTitle, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_RelateWithProcedureTitle_DefaultValue) };
                }
            }

            /// <summary>
            /// ConfirmationMessage has a general name, but like every entry here it still has its
            /// own distinct key field, _ConfirmationMessage.
            /// </summary>
            public static TranslatorValueWrapper ConfirmationMessage
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _ConfirmationMessage, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_ConfirmationMessage_DefaultValue) };
                }
            }
            /// <summary>
            /// DeleteAppConfirmationMessage is keyed by _DeleteAppConfirmationMessage.
            /// </summary>
            public static TranslatorValueWrapper DeleteAppConfirmationMessage
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _DeleteAppConfirmationMessage, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_DeleteAppConfirmationMessage_DefaultValue) };
                }
            }
            /// <summary>
            /// ExportSuccess, OnlyExcelSupported and ExportError are built the same way as the
            /// other entries, with their own key and default pairs.
            /// </summary>
            public static TranslatorValueWrapper ExportSuccess
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _ExportSuccess, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_ExportSuccess_DefaultValue) };
                }
            }
            /// <summary>
            /// OnlyExcelSupported uses _OnlyExcelSupported as its ScreenCode.
            /// </summary>
            public static TranslatorValueWrapper OnlyExcelSupported
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _OnlyExcelSupported, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_OnlyExcelSupported_DefaultValue) };
                }
            }
            /// <summary>
            /// ExportError is keyed by _ExportError.
            /// </summary>
            public static TranslatorValueWrapper ExportError
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _ExportError, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_ExportError_DefaultValue) };
                }
            }
            /// <summary>
            /// PAAmodified keeps its mixed casing in both the property and the field names.
            /// </summary>
            public static TranslatorValueWrapper PAAmodified
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _PAAmodified, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_PAAmodified_DefaultValue) };
                }
            }

            /// <summary>
            /// SelectType is keyed by _SelectType.
            /// </summary>
            public static TranslatorValueWrapper SelectType
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _SelectType, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_SelectType_DefaultValue) };
                }
            }

            /// <summary>
            /// From here some getters spread the initializer over several lines. The result is the
            /// same three assignments as the single-line form.
            /// </summary>
            public static TranslatorValueWrapper PublishError
            {
                get
                {
                    // Each read returns a new wrapper whose ScreenCode is _PublishError and whose
                    // default text is _PublishError_DefaultValue.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PublishError,
                        ScopeCode = SentenceTypeDataContract.KeyValueSentence,
                        DefaultValue = new StringValueWrapper(_PublishError_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// MessageInfoHeader, MessageInfoFooter, MessageInfoAcquisitions and MessageInfoNeeds
            /// are four separate entries, each with its own key and default fields.
            /// </summary>
            public static TranslatorValueWrapper MessageInfoHeader
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MessageInfoHeader,
                        ScopeCode = SentenceTypeDataContract.KeyValueSentence,
                        DefaultValue = new StringValueWrapper(_MessageInfoHeader_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// MessageInfoFooter is keyed by _MessageInfoFooter.
            /// </summary>
            public static TranslatorValueWrapper MessageInfoFooter
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MessageInfoFooter,
                        ScopeCode = SentenceTypeDataContract.KeyValueSentence,
                        DefaultValue = new StringValueWrapper(_MessageInfoFooter_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// MessageInfoAcquisitions reads _MessageInfoAcquisitions and its default field.
            /// </summary>
            public static TranslatorValueWrapper MessageInfoAcquisitions
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MessageInfoAcquisitions,
                        ScopeCode = SentenceTypeDataContract.KeyValueSentence,
                        DefaultValue = new StringValueWrapper(_MessageInfoAcquisitions_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// MessageInfoNeeds is keyed by _MessageInfoNeeds.
            /// </summary>
            public static TranslatorValueWrapper MessageInfoNeeds
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MessageInfoNeeds,
                        ScopeCode = SentenceTypeDataContract.KeyValueSentence,
                        DefaultValue = new StringValueWrapper(_MessageInfoNeeds_DefaultValue)
                    };
                }
            }
            /// <summary>
            /// AquisitionsInvalidUnfilledData is spelled the same way in its fields, so a rename
            /// has to change all three names together.
            /// </summary>
            public static TranslatorValueWrapper AquisitionsInvalidUnfilledData
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _AquisitionsInvalidUnfilledData, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_AquisitionsInvalidUnfilledData_DefaultValue) };
                }
            }
            /// <summary>
            /// NeedsInvalidUnfilledData is the need counterpart, keyed by
            /// _NeedsInvalidUnfilledData.
            /// </summary>
            public static TranslatorValueWrapper NeedsInvalidUnfilledData
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _NeedsInvalidUnfilledData, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_NeedsInvalidUnfilledData_DefaultValue) };
                }
            }

            /// <summary>
            /// PostitTeamInfo is keyed by _PostitTeamInfo.
            /// </summary>
            public static TranslatorValueWrapper PostitTeamInfo
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _PostitTeamInfo, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_PostitTeamInfo_DefaultValue) };
                }
            }

            /// <summary>
            /// RelatedProceduresAtLeastOneSelected uses the multi-line initializer form but follows
            /// the same pattern as the rest.
            /// </summary>
            public static TranslatorValueWrapper RelatedProceduresAtLeastOneSelected
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RelatedProceduresAtLeastOneSelected,
                        ScopeCode = SentenceTypeDataContract.KeyValueSentence,
                        DefaultValue = new StringValueWrapper(_RelatedProceduresAtLeastOneSelected_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// ExportCSVAcquisitionsOption and ExportHeaderAcquisitionsOption are a pair of entries
            /// built like the others, each with a fresh wrapper per read.
            /// </summary>
            public static TranslatorValueWrapper ExportCSVAcquisitionsOption
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _ExportCSVAcquisitionsOption, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_ExportCSVAcquisitionsOption_DefaultValue) };
                }
            }

            /// <summary>
            /// ExportHeaderAcquisitionsOption is keyed by _ExportHeaderAcquisitionsOption and is
            /// the last entry in this class.
            /// </summary>
            public static TranslatorValueWrapper ExportHeaderAcquisitionsOption
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _ExportHeaderAcquisitionsOption, ScopeCode = SentenceTypeDataContract.KeyValueSentence, DefaultValue = new StringValueWrapper(_ExportHeaderAcquisitionsOption_DefaultValue) };
                }
            }
        }
        #endregion
    }

}
