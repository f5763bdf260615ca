/*
 * Exposes a set of translatable sentence entries, one static property per entry, in the nested
 * UsersMessages class. Each getter builds a new TranslatorValueWrapper from three parts: a screen
 * code taken from the static member named after the property with a leading underscore, the
 * ApplicationSentence scope, and a fallback text from the member with the same name plus
 * _DefaultValue, wrapped in a StringValueWrapper. The properties share no state beyond those
 * static members, so they can be read in any order. Callers reach an entry as
 * CommunitySentences.UsersMessages.Name and get a separate wrapper object on every read.
 */
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Helpers
{
    public static partial class CommunitySentences
    {
    #region Application Name

        #region UsersMessages

        public static partial class UsersMessages
        {
            /// <summary>
            /// The property has no backing field or cache, so the wrapper is rebuilt from the
            /// static members on every access. A change to those members is therefore seen by the
            /// next read, with no reset step needed.
            /// </summary>
            public static TranslatorValueWrapper ConfirmPasswordRequired
            {
                // Only a getter is declared, so callers cannot replace the entry itself. The
                // object initializer below requires settable properties on TranslatorValueWrapper,
                // though, so a caller can still change the fields of the instance it receives.
                // Because each read allocates anew, such a change does not leak to other readers.
                get
                {
                    // ScreenCode and DefaultValue come from a pair of members that share a base
                    // name: _ConfirmPasswordRequired and _ConfirmPasswordRequired_DefaultValue.
                    // Keep this pairing when adding an entry. Nothing in the expression ties the
                    // default to the code except the naming.
                    return new TranslatorValueWrapper { ScreenCode = _ConfirmPasswordRequired, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_ConfirmPasswordRequired_DefaultValue) };
                }
            }

            /// <summary>
            /// To add an entry, copy one property and rename all three occurrences of the base
            /// name. If either static member is not declared on the class, the reference fails to
            /// compile, which catches a missing half of the pair.
            /// </summary>
            public static TranslatorValueWrapper UserNameAlreadyExists
            {
                get
                {
                    // A copy that keeps the previous entry's _..._DefaultValue still compiles,
                    // because both members are ordinary references. The result would show the
                    // wrong fallback text only when no translation is found, so check both names
                    // together.
                    return new TranslatorValueWrapper { ScreenCode = _UserNameAlreadyExists, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_UserNameAlreadyExists_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper PasswordMustMatch
            {
                get
                {
                    // Every getter in this class passes the same scope,
                    // SentenceTypeDataContract.ApplicationSentence. Changing it for one entry
                    // separates that entry from the rest while leaving its screen code unchanged.
                    return new TranslatorValueWrapper { ScreenCode = _PasswordMustMatch, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_PasswordMustMatch_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper NumberAndDocumentTypeUniqueMessage
            {
                get
                {
                    // The StringValueWrapper is constructed inside the getter, so each returned
                    // wrapper holds its own DefaultValue object rather than one shared across
                    // reads.
                    return new TranslatorValueWrapper { ScreenCode = _NumberAndDocumentTypeUniqueMessage, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_NumberAndDocumentTypeUniqueMessage_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper OfficeCountryTooltipMessage
            {
                get
                {
                    // Each read returns a different instance. Code that caches wrappers in a
                    // reference-keyed collection, or compares them by reference, sees a new object
                    // every time. Use ScreenCode when an entry must be identified.
                    return new TranslatorValueWrapper { ScreenCode = _OfficeCountryTooltipMessage, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_OfficeCountryTooltipMessage_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper CompanyNameTooltipMessage
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _CompanyNameTooltipMessage, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_CompanyNameTooltipMessage_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper UsernameTooltipMessage
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _UsernameTooltipMessage, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_UsernameTooltipMessage_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper WorkingMessageForCardRead
            {
                get
                {
                    // The getter holds no state of its own and only reads static members.
                    // Concurrent reads each build their own object and do not interfere through
                    // this code.
                    return new TranslatorValueWrapper { ScreenCode = _WorkingMessageForCardRead, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_WorkingMessageForCardRead_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper AddPhotoToolTipMessage
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _AddPhotoToolTipMessage, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_AddPhotoToolTipMessage_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper None
            {
                get
                {
                    // This entry starts a run of seven adjacent properties, ending with
                    // Outstanding. Their order in the source has no effect, because each property
                    // is looked up by its own name and builds its wrapper independently.
                    return new TranslatorValueWrapper { ScreenCode = _None, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_None_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper TooShort
            {
                get
                {
                    // Like every entry here, TooShort reads only its own _TooShort pair. Renaming
                    // the property alone leaves the screen code unchanged, so stored translations
                    // keyed by that code still resolve.
                    return new TranslatorValueWrapper { ScreenCode = _TooShort, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_TooShort_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper VeryWeak
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _VeryWeak, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_VeryWeak_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper Weak
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _Weak, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_Weak_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper Acceptable
            {
                get
                {
                    // The value under the translation key comes from _Acceptable, not from the
                    // property name. The public name and the key can therefore diverge only if one
                    // of them is edited without the other.
                    return new TranslatorValueWrapper { ScreenCode = _Acceptable, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_Acceptable_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper Good
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _Good, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_Good_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper Outstanding
            {
                get
                {
                    // Outstanding is the last of the adjacent run that began with None. Adding a
                    // further level means adding a property with its own pair of static members;
                    // nothing enumerates the run automatically.
                    return new TranslatorValueWrapper { ScreenCode = _Outstanding, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_Outstanding_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper UsersActiveStatus
            {
                get
                {
                    // UsersActiveStatus and UsersInactiveStatus are two independent entries with
                    // separate codes and defaults. A caller choosing between them must make that
                    // choice itself, because neither getter takes any input.
                    return new TranslatorValueWrapper { ScreenCode = _UsersActiveStatus, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_UsersActiveStatus_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper UsersInactiveStatus
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _UsersInactiveStatus, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_UsersInactiveStatus_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper UsersFileNameTemplateExcel
            {
                get
                {
                    // The default for this entry is wrapped exactly like the others. Whatever text
                    // _UsersFileNameTemplateExcel_DefaultValue holds is passed to
                    // StringValueWrapper unchanged, with no formatting or substitution done here.
                    return new TranslatorValueWrapper { ScreenCode = _UsersFileNameTemplateExcel, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_UsersFileNameTemplateExcel_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper UserImportExcelSuccessfully
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _UserImportExcelSuccessfully, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_UserImportExcelSuccessfully_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper FormatFileIsSupported
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _FormatFileIsSupported, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_FormatFileIsSupported_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper ErrorDuringImportExcel
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _ErrorDuringImportExcel, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_ErrorDuringImportExcel_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper UsersFormTemplateToExcelSheetName
            {
                get
                {
                    // The entries for this Excel template (sheet name, help sheet name and the
                    // help messages) are separate properties. Changing one default does not affect
                    // the others, even where their texts are meant to be read together.
                    return new TranslatorValueWrapper { ScreenCode = _UsersFormTemplateToExcelSheetName, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_UsersFormTemplateToExcelSheetName_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper UsersFormTemplateToExcelHelpSheetName
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _UsersFormTemplateToExcelHelpSheetName, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_UsersFormTemplateToExcelHelpSheetName_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper UsersFormTemplateToExcelHelpMandatoryMessage
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _UsersFormTemplateToExcelHelpMandatoryMessage, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_UsersFormTemplateToExcelHelpMandatoryMessage_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper UsersLoadImportExcel
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _UsersLoadImportExcel, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_UsersLoadImportExcel_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper UsersFormTemplateToExcelHelpOptionalMessage
            {
                get
                {
                    // UsersFormTemplateToExcelHelpOptionalMessage and
                    // UsersFormTemplateToExcelHelpNotMandatoryMessage, further down, are distinct
                    // entries with their own code members. Merging them means redirecting callers,
                    // since each property returns only its own pair.
                    return new TranslatorValueWrapper { ScreenCode = _UsersFormTemplateToExcelHelpOptionalMessage, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_UsersFormTemplateToExcelHelpOptionalMessage_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper UsersImportError
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _UsersImportError, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_UsersImportError_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper UsersImportSuccess
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _UsersImportSuccess, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_UsersImportSuccess_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper UsersImportExcelTemplateMismatch
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _UsersImportExcelTemplateMismatch, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_UsersImportExcelTemplateMismatch_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper UsersImportExcelFileIsEmpty
            {
                get
                {
                    // No getter in this class checks its static members for null or empty values.
                    // Whatever _UsersImportExcelFileIsEmpty and its default hold is placed into
                    // the wrapper as is.
                    return new TranslatorValueWrapper { ScreenCode = _UsersImportExcelFileIsEmpty, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_UsersImportExcelFileIsEmpty_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper UsersFormTemplateToExcelHelpNotMandatoryMessage
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _UsersFormTemplateToExcelHelpNotMandatoryMessage, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_UsersFormTemplateToExcelHelpNotMandatoryMessage_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper Home
            {
                get
                {
                    // Home uses the same scope as the rest of the class. Moving it to another
                    // scope would require only this argument to change, but its screen code would
                    // then be looked up under that scope instead.
                    return new TranslatorValueWrapper { ScreenCode = _Home, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_Home_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper RequestsSearch
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _RequestsSearch, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_RequestsSearch_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper MessagePasswordSettingsSaved
            {
                get
                {
                    // Entries are not grouped by type, so a message and a status label built here
                    // are indistinguishable to the caller. Only the screen code and default
                    // differ.
                    return new TranslatorValueWrapper { ScreenCode = _MessagePasswordSettingsSaved, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_MessagePasswordSettingsSaved_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper UnlockUserSuccess
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _UnlockUserSuccess, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_UnlockUserSuccess_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper UnlockUserError
            {
                get
                {
                    // The success and error counterparts for unlocking and for password reset are
                    // separate properties. A caller picks one after the operation completes, since
                    // nothing here takes a result value.
                    return new TranslatorValueWrapper { ScreenCode = _UnlockUserError, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_UnlockUserError_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper ResetPasswordSuccess
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _ResetPasswordSuccess, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_ResetPasswordSuccess_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper ResetPasswordError
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _ResetPasswordError, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_ResetPasswordError_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper UserHasBeenDeleted
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _UserHasBeenDeleted, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_UserHasBeenDeleted_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper UserNonExistant
            {
                get
                {
                    // The property name keeps its spelling, UserNonExistant, and the same spelling
                    // is used for both static members. Correcting it in one place only would break
                    // compilation until all three references match.
                    return new TranslatorValueWrapper { ScreenCode = _UserNonExistant, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_UserNonExistant_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper UserOperationsServiceBadRequest
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _UserOperationsServiceBadRequest, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_UserOperationsServiceBadRequest_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper UserOperationsServiceServerError
            {
                get
                {
                    // The three UserOperationsService entries sit together but share no code. Each
                    // builds its wrapper from its own pair of members, exactly as the other
                    // getters do.
                    return new TranslatorValueWrapper { ScreenCode = _UserOperationsServiceServerError, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_UserOperationsServiceServerError_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper UserOperationsServiceSuccessful
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _UserOperationsServiceSuccessful, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_UserOperationsServiceSuccessful_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper MembershipAcceptedEventDetail
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _MembershipAcceptedEventDetail, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_MembershipAcceptedEventDetail_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper UserBlockedDueBlockingPolicyEventDetail
            {
                get
                {
                    return new TranslatorValueWrapper { ScreenCode = _UserBlockedDueBlockingPolicyEventDetail, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_UserBlockedDueBlockingPolicyEventDetail_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper UserBlockedDueAttemptLimitEventDetail
            {
                get
                {
                    // This getter and the neighbouring ones return a plain wrapper with no
                    // placeholder handling. Any values to be inserted into the text must be
                    // applied by the caller after the translation or default is resolved.
                    return new TranslatorValueWrapper { ScreenCode = _UserBlockedDueAttemptLimitEventDetail, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_UserBlockedDueAttemptLimitEventDetail_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper UserUnlockedEventDetail
            {
                get
                {
                    // UserUnlockedEventDetail is the last property in UsersMessages. New entries
                    // can be added anywhere in the class, because declaration order does not
                    // change lookups or the result of any getter.
                    return new TranslatorValueWrapper { ScreenCode = _UserUnlockedEventDetail, ScopeCode = SentenceTypeDataContract.ApplicationSentence, DefaultValue = new StringValueWrapper(_UserUnlockedEventDetail_DefaultValue) };
                }
            }
        }

        #endregion UsersMessages


    #endregion Application Name
    }
}
