/*
 * Supplies localizable message entries for two nested groups, TSA proxy messages and user
 * messages, as static properties that callers read to get a TranslatorValueWrapper. Each getter
 * builds a new wrapper at every read: ScreenCode is set from a private static string key,
 * ScopeCode is always SentenceTypeDataContract.Static, and DefaultValue wraps the English fallback
 * text in a StringValueWrapper. Keys and their fallback texts are paired by name, so _X holds the
 * key and _X_DefaultValue holds the text. The key fields are static but neither const nor
 * readonly, so a getter reads whatever value a field holds at that moment. Several fallback texts
 * carry numbered composite-format placeholders and HTML span markup, so the order of the arguments
 * that fill them matters.
 */
namespace AlneDex.Mvc.Community.Helpers {
    using Fenlalio.Translator.Services.Contracts.Core;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

    public static partial class CommunitySentences {
        public static partial class TSAProxyMessages {
            /// <summary>
            /// Pairs the insufficient-balance key with a three-placeholder fallback: {0} is the
            /// cost, {1} the available balance and {2} the provider name. This is the same index
            /// layout as _TimestampsBalanceMessageSuccess, so one argument list can fill either
            /// text. For example, if string.Format is given cost 5, balance 3 and provider P, the
            /// text reads "requires 5 timestamps. Your current balance is 3 with the timestamp
            /// provider P", followed by the refusal sentence.
            /// </summary>
            public static TranslatorValueWrapper TimestampsBalanceMessageInsufficientTimestamps {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _TimestampsBalanceMessageInsufficientTimestamps, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_TimestampsBalanceMessageInsufficientTimestamps_DefaultValue) };
                }
            }

            /// <summary>
            /// The fallback for this key uses only {0}, the cost. It names no provider and no
            /// balance, so an argument list built for the balance messages still formats here
            /// because the extra arguments are ignored.
            /// </summary>
            public static TranslatorValueWrapper TimestampsBalanceMessageNoTimestamps {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _TimestampsBalanceMessageNoTimestamps, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_TimestampsBalanceMessageNoTimestamps_DefaultValue) };
                }
            }

            /// <summary>
            /// Like the no-timestamps entry, the fallback uses only {0}, the cost, and has no
            /// provider placeholder. A caller can therefore build this message even when no
            /// provider name is available.
            /// </summary>
            public static TranslatorValueWrapper TimestampsBalanceMessageCommunicationError {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _TimestampsBalanceMessageCommunicationError, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_TimestampsBalanceMessageCommunicationError_DefaultValue) };
                }
            }

            /// <summary>
            /// The fallback has no placeholders at all. This is the only timestamp-balance text in
            /// the group that does not start with the cost sentence, so it can be shown before any
            /// cost has been worked out.
            /// </summary>
            public static TranslatorValueWrapper TimestampsBalanceMessageUnexpectedError {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _TimestampsBalanceMessageUnexpectedError, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_TimestampsBalanceMessageUnexpectedError_DefaultValue) };
                }
            }

            /// <summary>
            /// The index layout differs from the balance messages: here {0} is the cost and {1} is
            /// the provider name, and there is no balance slot. Reusing a cost, balance, provider
            /// argument order would put the balance where the provider name belongs, so callers
            /// must pass cost and then provider.
            /// </summary>
            public static TranslatorValueWrapper TimestampsBalanceMessageExpiredTimestamps {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _TimestampsBalanceMessageExpiredTimestamps, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_TimestampsBalanceMessageExpiredTimestamps_DefaultValue) };
                }
            }

            /// <summary>
            /// Each key follows the pattern "Community.Tsaproxy.TSAProxyMessages." plus the member
            /// name, and each is followed by its _DefaultValue partner. Renaming a key string
            /// without updating its pair would break the lookup that ScreenCode drives, while the
            /// fallback would still appear.
            /// </summary>
            private static string _AddRuleParameterAddRPDuplicateValidation = "Community.Tsaproxy.TSAProxyMessages.AddRuleParameterAddRPDuplicateValidation";
            /// <summary>
            /// The fallback texts are plain literals with no placeholders for the two
            /// add-rule-parameter validations, so they are shown as written.
            /// </summary>
            private static string _AddRuleParameterAddRPDuplicateValidation_DefaultValue = "The selected TSA Event already exists in this rule.";
            private static string _AddRuleParameterAddRPSelectionValidation = "Community.Tsaproxy.TSAProxyMessages.AddRuleParameterAddRPSelectionValidation";
            private static string _AddRuleParameterAddRPSelectionValidation_DefaultValue = "Select a TSA Event";
            private static string _TSARuleErrorMessage = "Community.Tsaproxy.TSAProxyMessages.TSARuleErrorMessage";
            /// <summary>
            /// The fallback lists the four fields a rule may be given, at least one of which is
            /// required. It has no placeholders, so changing that field list means editing this
            /// literal.
            /// </summary>
            private static string _TSARuleErrorMessage_DefaultValue = "You need to enter atleast one of the following items: Portal, Market, Catalog Name, Company.";
            private static string _TSAProviderManagementBulkActionSetDefaultTSAProvidersSelectionValidation = "Community.Tsaproxy.TSAProxyMessages.TSAProviderManagementBulkActionSetDefaultTSAProvidersSelectionValidation";
            private static string _TSAProviderManagementBulkActionSetDefaultTSAProvidersSelectionValidation_DefaultValue = "Please select a TSA Provider";
            private static string _TSAProviderManagementBulkActionSetDefaultTSAProvidersMultiSelectionValidation = "Community.Tsaproxy.TSAProxyMessages.TSAProviderManagementBulkActionSetDefaultTSAProvidersMultiSelectionValidation";
            /// <summary>
            /// The two validation texts for setting a default provider cover the cases of no
            /// selection and more than one selection. Together they imply that exactly one selected
            /// provider is the accepted input.
            /// </summary>
            private static string _TSAProviderManagementBulkActionSetDefaultTSAProvidersMultiSelectionValidation_DefaultValue = "Select only one TSA Provider";
            private static string _TSAProviderManagementBulkActionSetDefaultTSAProvidersSuccess = "Community.Tsaproxy.TSAProxyMessages.TSAProviderManagementBulkActionSetDefaultTSAProvidersSuccess";
            /// <summary>
            /// The single {0} comes before "successfully set as default provider", so whatever
            /// value fills it is printed at the start of the sentence.
            /// </summary>
            private static string _TSAProviderManagementBulkActionSetDefaultTSAProvidersSuccess_DefaultValue = "{0} successfully set as default provider";
            private static string _TimestampsBalanceMessageSuccess = "Community.Tsaproxy.TSAProxyMessages.TimestampsBalanceMessageSuccess";
            /// <summary>
            /// The confirmation text uses {0} for the cost, {1} for the balance and {2} for the
            /// provider, each wrapped in a span with the class TimestampsCost, TimestampsAvailable
            /// or TimestampsBold. Because the fallback holds HTML, it is markup and not plain text.
            /// For example, cost 2, balance 10 and provider P produce spans containing 2, 10 and P.
            /// </summary>
            private static string _TimestampsBalanceMessageSuccess_DefaultValue = "This action will requires <span class=\"TimestampsCost\">{0}</span> timestamps. Your current balance is <span class=\"TimestampsAvailable\">{1}</span> with the timestamp provider <span class=\"TimestampsBold\">{2}</span>. Do you wish to continue?";
            private static string _TimestampsBalanceMessageUnlimitedSuccess = "Community.Tsaproxy.TSAProxyMessages.TimestampsBalanceMessageUnlimitedSuccess";
            /// <summary>
            /// Unlike the success text, this variant has no balance slot: {0} is the cost and {1}
            /// is the provider. The index of the provider therefore moves from 2 to 1 between these
            /// two otherwise similar messages.
            /// </summary>
            private static string _TimestampsBalanceMessageUnlimitedSuccess_DefaultValue = "This action will requires <span class=\"TimestampsCost\">{0}</span> timestamps. You have an unlimited ammount of timestamps with the timestamp provider <span class=\"TimestampsBold\">{1}</span>. Do you wish to continue?";
            private static string _TimestampsBalanceMessageInsufficientTimestamps = "Community.Tsaproxy.TSAProxyMessages.TimestampsBalanceMessageInsufficientTimestamps";
            /// <summary>
            /// Shares its first two sentences and its {0}, {1}, {2} meaning with the success text.
            /// Only the closing sentence differs, replacing the question with a refusal.
            /// </summary>
            private static string _TimestampsBalanceMessageInsufficientTimestamps_DefaultValue = "This action will requires <span class=\"TimestampsCost\">{0}</span> timestamps. Your current balance is <span class=\"TimestampsAvailable\">{1}</span> with the timestamp provider <span class=\"TimestampsBold\">{2}</span>. You do not have enough timestamps to continue.";
            private static string _TimestampsBalanceMessageNoTimestamps = "Community.Tsaproxy.TSAProxyMessages.TimestampsBalanceMessageNoTimestamps";
            /// <summary>
            /// The no-timestamps fallback keeps only the cost span, so it needs a single format
            /// argument.
            /// </summary>
            private static string _TimestampsBalanceMessageNoTimestamps_DefaultValue = "This action will requires <span class=\"TimestampsCost\">{0}</span> timestamps. You do not have any timestamps available.";
            private static string _TimestampsBalanceMessageCommunicationError = "Community.Tsaproxy.TSAProxyMessages.TimestampsBalanceMessageCommunicationError";
            /// <summary>
            /// Keeps the TimestampsCost span for {0} and adds no others, so any styling tied to the
            /// provider or balance classes does not apply here.
            /// </summary>
            private static string _TimestampsBalanceMessageCommunicationError_DefaultValue = "This action will requires <span class=\"TimestampsCost\">{0}</span> timestamps. We are unable to comunicate with any timestamp providers at this time. Please try again later.";
            private static string _TimestampsBalanceMessageUnexpectedError = "Community.Tsaproxy.TSAProxyMessages.TimestampsBalanceMessageUnexpectedError";
            /// <summary>
            /// A plain sentence with neither spans nor placeholders, unlike the other
            /// timestamp-balance texts.
            /// </summary>
            private static string _TimestampsBalanceMessageUnexpectedError_DefaultValue = "An unexpected error has ocorred. Please contact the support center.";
            private static string _TimestampsBalanceMessageExpiredTimestamps = "Community.Tsaproxy.TSAProxyMessages.TimestampsBalanceMessageExpiredTimestamps";
            /// <summary>
            /// Uses the TimestampsCost span for {0} and the TimestampsBold span for {1}. It has no
            /// TimestampsAvailable span because no balance is shown.
            /// </summary>
            private static string _TimestampsBalanceMessageExpiredTimestamps_DefaultValue = "This action requires <span class=\"TimestampsCost\">{0}</span> timestamps. Your timestamps with the timestamp provider <span class=\"TimestampsBold\">{1}</span> have expired. You do not have any timestamps available to perform this action.";
        }
        public static partial class UsersMessages {
            /// <summary>
            /// Starts the user-message group, which uses the same getter pattern as the TSA group.
            /// It reads _AccessRecoverySendMailSuccess and its _DefaultValue partner at every get,
            /// and scopes the wrapper as Static.
            /// </summary>
            public static TranslatorValueWrapper AccessRecoverySendMailSuccess {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _AccessRecoverySendMailSuccess, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_AccessRecoverySendMailSuccess_DefaultValue) };
                }
            }

            /// <summary>
            /// Each read returns a fresh wrapper, so a caller that changes the returned object does
            /// not affect what the next read of this property returns.
            /// </summary>
            public static TranslatorValueWrapper AccessRecoverySendMailUserValidation {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _AccessRecoverySendMailUserValidation, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_AccessRecoverySendMailUserValidation_DefaultValue) };
                }
            }

            /// <summary>
            /// Reads _AccessRecoverySendMailUserMatchValidation and its default pair, following the
            /// same key and fallback naming rule as the other entries.
            /// </summary>
            public static TranslatorValueWrapper AccessRecoverySendMailUserMatchValidation {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _AccessRecoverySendMailUserMatchValidation, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_AccessRecoverySendMailUserMatchValidation_DefaultValue) };
                }
            }

            /// <summary>
            /// Builds its wrapper from _AccessRecoveryEmailSendingBlocked and the matching
            /// _DefaultValue field, and sets the same Static scope used everywhere in this file.
            /// </summary>
            public static TranslatorValueWrapper AccessRecoveryEmailSendingBlocked {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _AccessRecoveryEmailSendingBlocked, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_AccessRecoveryEmailSendingBlocked_DefaultValue) };
                }
            }

            /// <summary>
            /// Starts the three outcome entries of the certificate-request bulk change: success,
            /// rejected and revoked. Each one maps to the field of the same name with a leading
            /// underscore.
            /// </summary>
            public static TranslatorValueWrapper CertificateRequestManagementBulkActionChangeCertificateRequestSuccess {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _CertificateRequestManagementBulkActionChangeCertificateRequestSuccess, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_CertificateRequestManagementBulkActionChangeCertificateRequestSuccess_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper CertificateRequestManagementBulkActionChangeCertificateRequestRejected {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _CertificateRequestManagementBulkActionChangeCertificateRequestRejected, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_CertificateRequestManagementBulkActionChangeCertificateRequestRejected_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper CertificateRequestManagementBulkActionChangeCertificateRequestRevoked {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _CertificateRequestManagementBulkActionChangeCertificateRequestRevoked, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_CertificateRequestManagementBulkActionChangeCertificateRequestRevoked_DefaultValue) };
                }
            }

            /// <summary>
            /// Starts the three selection entries that parallel the outcome entries, for accept,
            /// reject and revoke. Keeping the six names aligned is what links each selection
            /// message to its outcome.
            /// </summary>
            public static TranslatorValueWrapper CertificateRequestManagementBulkActionChangeCertificateRequestSelectionAccept {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _CertificateRequestManagementBulkActionChangeCertificateRequestSelectionAccept, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_CertificateRequestManagementBulkActionChangeCertificateRequestSelectionAccept_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper CertificateRequestManagementBulkActionChangeCertificateRequestSelectionReject {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _CertificateRequestManagementBulkActionChangeCertificateRequestSelectionReject, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_CertificateRequestManagementBulkActionChangeCertificateRequestSelectionReject_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper CertificateRequestManagementBulkActionChangeCertificateRequestSelectionRevoke {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _CertificateRequestManagementBulkActionChangeCertificateRequestSelectionRevoke, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_CertificateRequestManagementBulkActionChangeCertificateRequestSelectionRevoke_DefaultValue) };
                }
            }

            /// <summary>
            /// Reads _CompanySettingsUserNotMember and its fallback pair in a single object
            /// initializer, so ScreenCode, ScopeCode and DefaultValue are always set together.
            /// </summary>
            public static TranslatorValueWrapper CompanySettingsUserNotMember {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _CompanySettingsUserNotMember, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_CompanySettingsUserNotMember_DefaultValue) };
                }
            }

            /// <summary>
            /// Maps to _UserEditAddCompaniesDuplicateValidation. Like every property here, it has
            /// only a getter, so callers cannot replace the entry itself.
            /// </summary>
            public static TranslatorValueWrapper UserEditAddCompaniesDuplicateValidation {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _UserEditAddCompaniesDuplicateValidation, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_UserEditAddCompaniesDuplicateValidation_DefaultValue) };
                }
            }

            /// <summary>
            /// The duplicate-validation entries for user registration are distinct properties, each
            /// tied to its own key and fallback field. Swapping one name for another would show a
            /// different message.
            /// </summary>
            public static TranslatorValueWrapper UserPortugueseRegisterJoinDuplicateValidation {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _UserPortugueseRegisterJoinDuplicateValidation, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_UserPortugueseRegisterJoinDuplicateValidation_DefaultValue) };
                }
            }

            /// <summary>
            /// Reads _UserRegisterInitValidation and its _DefaultValue pair each time it is
            /// accessed, with no caching between reads.
            /// </summary>
            public static TranslatorValueWrapper UserRegisterInitValidation {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _UserRegisterInitValidation, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_UserRegisterInitValidation_DefaultValue) };
                }
            }

            /// <summary>
            /// Maps to _UserRegisterJoinUserNameDuplicateValidation, which is separate from the
            /// general join-duplicate entry that follows.
            /// </summary>
            public static TranslatorValueWrapper UserRegisterJoinUserNameDuplicateValidation {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _UserRegisterJoinUserNameDuplicateValidation, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_UserRegisterJoinUserNameDuplicateValidation_DefaultValue) };
                }
            }

            /// <summary>
            /// Maps to _UserRegisterJoinDuplicateValidation and its default pair, separate from the
            /// user-name variant above.
            /// </summary>
            public static TranslatorValueWrapper UserRegisterJoinDuplicateValidation {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _UserRegisterJoinDuplicateValidation, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_UserRegisterJoinDuplicateValidation_DefaultValue) };
                }
            }

            /// <summary>
            /// The greeting and the sent notice for the confirmation email are two separate
            /// entries, each with its own key and fallback pair.
            /// </summary>
            public static TranslatorValueWrapper UserRegisterConfirmationEmailSentUserGreeting {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _UserRegisterConfirmationEmailSentUserGreeting, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_UserRegisterConfirmationEmailSentUserGreeting_DefaultValue) };
                }
            }

            /// <summary>
            /// Reads _UserRegisterConfirmationEmailSent and its default pair, and sets the same
            /// Static scope.
            /// </summary>
            public static TranslatorValueWrapper UserRegisterConfirmationEmailSent {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _UserRegisterConfirmationEmailSent, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_UserRegisterConfirmationEmailSent_DefaultValue) };
                }
            }

            /// <summary>
            /// The two model-validator entries, one for matching passwords and one for accepting
            /// the terms, follow the same getter shape. Each reads its key and fallback field only
            /// when the property is accessed.
            /// </summary>
            public static TranslatorValueWrapper UserModelValidatorPasswordsMustMatch {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _UserModelValidatorPasswordsMustMatch, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_UserModelValidatorPasswordsMustMatch_DefaultValue) };
                }
            }

            /// <summary>
            /// Maps to _UserModelValidatorAcceptTerms and its _DefaultValue partner.
            /// </summary>
            public static TranslatorValueWrapper UserModelValidatorAcceptTerms {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _UserModelValidatorAcceptTerms, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_UserModelValidatorAcceptTerms_DefaultValue) };
                }
            }

            /// <summary>
            /// Maps to _UnableToDelete. This key field name has no feature prefix, unlike most
            /// entries in this group.
            /// </summary>
            public static TranslatorValueWrapper UnableToDelete {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _UnableToDelete, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_UnableToDelete_DefaultValue) };
                }
            }

            /// <summary>
            /// Starts four ad hoc contact entries for choosing an event subscription owner: email
            /// required, email format, phone required and name required. Each is tied to the field
            /// of the same name.
            /// </summary>
            public static TranslatorValueWrapper EventSubscriptionChooseOwnerAdHocContactEmailRequired {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _EventSubscriptionChooseOwnerAdHocContactEmailRequired, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_EventSubscriptionChooseOwnerAdHocContactEmailRequired_DefaultValue) };
                }
            }

            /// <summary>
            /// The email-format entry is separate from the email-required entry, so the two
            /// conditions map to different keys.
            /// </summary>
            public static TranslatorValueWrapper EventSubscriptionChooseOwnerAdHocContactEmailFormatInvalid {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _EventSubscriptionChooseOwnerAdHocContactEmailFormatInvalid, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_EventSubscriptionChooseOwnerAdHocContactEmailFormatInvalid_DefaultValue) };
                }
            }

            /// <summary>
            /// Reads _EventSubscriptionChooseOwnerAdHocContactPhoneRequired and its default pair.
            /// </summary>
            public static TranslatorValueWrapper EventSubscriptionChooseOwnerAdHocContactPhoneRequired {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _EventSubscriptionChooseOwnerAdHocContactPhoneRequired, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_EventSubscriptionChooseOwnerAdHocContactPhoneRequired_DefaultValue) };
                }
            }

            /// <summary>
            /// Reads _EventSubscriptionChooseOwnerAdHocContactNameRequired and its default pair,
            /// closing the ad hoc contact entries.
            /// </summary>
            public static TranslatorValueWrapper EventSubscriptionChooseOwnerAdHocContactNameRequired {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _EventSubscriptionChooseOwnerAdHocContactNameRequired, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_EventSubscriptionChooseOwnerAdHocContactNameRequired_DefaultValue) };
                }
            }

            /// <summary>
            /// Maps to _ConfirmAccountInvalidConfirmationGuid and its fallback pair, built with the
            /// same initializer shape as the entries above.
            /// </summary>
            public static TranslatorValueWrapper ConfirmAccountInvalidConfirmationGuid {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _ConfirmAccountInvalidConfirmationGuid, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_ConfirmAccountInvalidConfirmationGuid_DefaultValue) };
                }
            }

            /// <summary>
            /// Starts the short required-field entries, such as TimezoneRequired, EmailRequired and
            /// CountryRequired. Each one reads the field named after it with a leading underscore.
            /// </summary>
            public static TranslatorValueWrapper TimezoneRequired {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _TimezoneRequired, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_TimezoneRequired_DefaultValue) };
                }
            }

            public static TranslatorValueWrapper EmailRequired {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _EmailRequired, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_EmailRequired_DefaultValue) };
                }
            }

            /// <summary>
            /// Reads _CountryRequired and its default pair, and sets the same Static scope.
            /// </summary>
            public static TranslatorValueWrapper CountryRequired {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _CountryRequired, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_CountryRequired_DefaultValue) };
                }
            }

            /// <summary>
            /// Maps to _LanguageRequired. It is kept separate from the culture entry below, so the
            /// two fields map to different keys.
            /// </summary>
            public static TranslatorValueWrapper LanguageRequired {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _LanguageRequired, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_LanguageRequired_DefaultValue) };
                }
            }

            /// <summary>
            /// Maps to _CultureRequired and its _DefaultValue partner.
            /// </summary>
            public static TranslatorValueWrapper CultureRequired {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _CultureRequired, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_CultureRequired_DefaultValue) };
                }
            }

            /// <summary>
            /// Reads _PasswordRequired and its default pair each time it is accessed.
            /// </summary>
            public static TranslatorValueWrapper PasswordRequired {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _PasswordRequired, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_PasswordRequired_DefaultValue) };
                }
            }

            /// <summary>
            /// The last required-field entry reads _UserNameRequired and its _DefaultValue partner,
            /// and returns a new Static-scoped wrapper on every get like all the properties before
            /// it.
            /// </summary>
            public static TranslatorValueWrapper UserNameRequired {
                get {
                    return new TranslatorValueWrapper() { ScreenCode = _UserNameRequired, ScopeCode = SentenceTypeDataContract.Static, DefaultValue = new StringValueWrapper(_UserNameRequired_DefaultValue) };
                }
            }
        }
    }
}
