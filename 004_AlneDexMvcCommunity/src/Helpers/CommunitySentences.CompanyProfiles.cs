/*
 * Supplies translatable user-interface sentences as static properties, each built from two private
 * static strings: a dotted lookup key and an English default text. Every property getter builds a
 * fresh TranslatorValueWrapper. It sets ScreenCode to the key, ScopeCode to
 * SentenceTypeDataContract.GUISentence, and DefaultValue to a StringValueWrapper around the
 * default text. The nested classes group entries by area: CreditsMessages holds credit pack and
 * credit rule bulk-action results and selection checks. CompanyProfiles holds lead and user-task
 * texts for invited or partner companies plus a bank-information notice, and DirectoryMessages
 * holds import and company feedback messages. No state is kept between reads and no call order is
 * needed, because each getter only reads static string fields.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.WebUI;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.Mvc.Community.Helpers
{
    /// <summary>
    /// Exposes the sentences from base controllers that are used with translator
    /// when MVC inheritage is used, try to use this class	to define scrren names associated with sentences 
    /// </summary>
    public static partial class CommunitySentences
    {
        public static partial class CreditsMessages
        {
            private static string _CreditPackBulkActionActivateCreditSuccess = "Community.Credits.CreditsMessages.CreditPackBulkActionActivateCreditSuccess";

            private static string _CreditPackBulkActionActivateCreditSuccess_DefaultValue = "Credit Packs activated successfully";

            private static string _CreditPackBulkActionActivateCreditSelectionValidation = "Community.Credits.CreditsMessages.CreditPackBulkActionActivateCreditSelectionValidation";

            private static string _CreditPackBulkActionActivateCreditSelectionValidation_DefaultValue = "Please select a Credit Pack to activate.";

            /// <summary>
            /// Key for the credit pack deactivation success text. It follows the
            /// Community.Credits.CreditsMessages.&lt;PropertyName&gt; form that every key in this
            /// class uses. Because the key is a literal string, renaming the property does not
            /// change the key; the string has to be edited as well.
            /// </summary>
            private static string _CreditPackBulkActionDeactivateCreditSuccess = "Community.Credits.CreditsMessages.CreditPackBulkActionDeactivateCreditSuccess";
            /// <summary>
            /// Screen : Credits
            /// Message : Credit Packs deactivated successfully
            /// </summary>
            public static TranslatorValueWrapper CreditPackBulkActionDeactivateCreditSuccess
            {
                // The getter runs on every access and builds a new wrapper. The default-value
                // field it reads has a static initializer, and C# runs the class's static field
                // initializers before any static field is read, so declaring that field below the
                // property does not leave it null here.
                get
                {
                    // Object initializer: the key becomes ScreenCode, the scope is fixed to
                    // GUISentence as it is for every entry in the file, and the English text is
                    // passed through StringValueWrapper rather than assigned as a raw string.
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _CreditPackBulkActionDeactivateCreditSuccess,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_CreditPackBulkActionDeactivateCreditSuccess_DefaultValue)
                    };
                    // Each call returns a new instance, so a caller that changes the returned
                    // wrapper changes only its own object. The next read of this property builds
                    // another wrapper from the same two strings.
                    return wrapper;
                }
            }

            /// <summary>
            /// Default English text for the deactivation success key. Editing it changes only the
            /// text handed over as DefaultValue; the key stays the same.
            /// </summary>
            private static string _CreditPackBulkActionDeactivateCreditSuccess_DefaultValue = "Credit Packs deactivated successfully";

            /// <summary>
            /// Key for the no-selection message when deactivating credit packs. The name ends in
            /// SelectionValidation like each other no-selection key in this class, which pairs it
            /// with the matching Success key.
            /// </summary>
            private static string _CreditPackBulkActionDeactivateCreditSelectionValidation = "Community.Credits.CreditsMessages.CreditPackBulkActionDeactivateCreditSelectionValidation";
            /// <summary>
            /// Screen : Credits
            /// Message : Please select a Credit Pack to deactivate.
            /// </summary>
            public static TranslatorValueWrapper CreditPackBulkActionDeactivateCreditSelectionValidation
            {
                // Same construction as the other getters: key, GUISentence scope and wrapped
                // default. Only the two field names differ, so copying this block for a new entry
                // means changing both references.
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _CreditPackBulkActionDeactivateCreditSelectionValidation,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_CreditPackBulkActionDeactivateCreditSelectionValidation_DefaultValue)
                    };
                    return wrapper;
                }
            }

            /// <summary>
            /// Each default-value field belongs to the key field whose name matches it without the
            /// _DefaultValue suffix. The getter links the two by explicit reference, not by naming
            /// convention, so the pair holds only while the getter names both fields.
            /// </summary>
            private static string _CreditPackBulkActionDeactivateCreditSelectionValidation_DefaultValue = "Please select a Credit Pack to deactivate.";

            /// <summary>
            /// Key for the credit pack deletion success text. Activate, deactivate and delete each
            /// get a Success key and a SelectionValidation key, giving two entries per bulk action.
            /// </summary>
            private static string _CreditPackBulkActionDeleteCreditSuccess = "Community.Credits.CreditsMessages.CreditPackBulkActionDeleteCreditSuccess";
            /// <summary>
            /// Screen : Credits
            /// Message : Credit Packs deleted successfully
            /// </summary>
            public static TranslatorValueWrapper CreditPackBulkActionDeleteCreditSuccess
            {
                // Reading this property allocates a wrapper and a StringValueWrapper each time. A
                // caller that needs the same entry many times in one operation can read it once
                // and keep the result.
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _CreditPackBulkActionDeleteCreditSuccess,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_CreditPackBulkActionDeleteCreditSuccess_DefaultValue)
                    };
                    return wrapper;
                }
            }

            /// <summary>
            /// This default uses the plural "Credit Packs" to match a bulk action, while the
            /// validation default below uses the singular "a Credit Pack".
            /// </summary>
            private static string _CreditPackBulkActionDeleteCreditSuccess_DefaultValue = "Credit Packs deleted successfully";

            /// <summary>
            /// Key for the no-selection message when deleting credit packs; it is the last credit
            /// pack entry before the credit rule entries start.
            /// </summary>
            private static string _CreditPackBulkActionDeleteCreditSelectionValidation = "Community.Credits.CreditsMessages.CreditPackBulkActionDeleteCreditSelectionValidation";
            /// <summary>
            /// Screen : Credits
            /// Message : Please select a Credit Pack to delete.
            /// </summary>
            public static TranslatorValueWrapper CreditPackBulkActionDeleteCreditSelectionValidation
            {
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _CreditPackBulkActionDeleteCreditSelectionValidation,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_CreditPackBulkActionDeleteCreditSelectionValidation_DefaultValue)
                    };
                    // Returns the wrapper for the delete no-selection message, built the same way
                    // as the success wrapper above it.
                    return wrapper;
                }
            }

            private static string _CreditPackBulkActionDeleteCreditSelectionValidation_DefaultValue = "Please select a Credit Pack to delete.";

            /// <summary>
            /// Credit rule entries start here. Their keys still use the CreditsMessages prefix, but
            /// the summaries give the screen as CreditsTransactionsRules rather than Credits, so
            /// the key prefix alone does not tell which screen uses an entry.
            /// </summary>
            private static string _CreditsTransactionsRuleBulkActionActivateCreditSuccess = "Community.Credits.CreditsMessages.CreditsTransactionsRuleBulkActionActivateCreditSuccess";
            /// <summary>
            /// Screen : CreditsTransactionsRules
            /// Message : Credit rules activated successfully
            /// </summary>
            public static TranslatorValueWrapper CreditsTransactionsRuleBulkActionActivateCreditSuccess
            {
                get
                {
                    // The key and default field names both carry the CreditsTransactionsRule
                    // prefix, so one mismatched name here would pair this key with another entry's
                    // default text.
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _CreditsTransactionsRuleBulkActionActivateCreditSuccess,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_CreditsTransactionsRuleBulkActionActivateCreditSuccess_DefaultValue)
                    };
                    return wrapper;
                }
            }

            /// <summary>
            /// Default for the credit rule activation success key. The rule texts use lower-case
            /// "credit rule(s)", while the pack texts capitalise "Credit Pack(s)", so a wording
            /// change shared by both must be made field by field.
            /// </summary>
            private static string _CreditsTransactionsRuleBulkActionActivateCreditSuccess_DefaultValue = "Credit rules activated successfully";

            private static string _CreditsTransactionsRuleBulkActionActivateCreditSelectionValidation = "Community.Credits.CreditsMessages.CreditsTransactionsRuleBulkActionActivateCreditSelectionValidation";
            /// <summary>
            /// Screen : CreditsTransactionsRules
            /// Message : Please select a credit rule to activate.
            /// </summary>
            public static TranslatorValueWrapper CreditsTransactionsRuleBulkActionActivateCreditSelectionValidation
            {
                get
                {
                    // The only difference from the credit pack activation no-selection getter is
                    // the key and default it reads; scope and wrapper type are the same.
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _CreditsTransactionsRuleBulkActionActivateCreditSelectionValidation,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_CreditsTransactionsRuleBulkActionActivateCreditSelectionValidation_DefaultValue)
                    };
                    return wrapper;
                }
            }

            /// <summary>
            /// Singular wording, matching the other SelectionValidation defaults, in contrast with
            /// the plural used by the success defaults.
            /// </summary>
            private static string _CreditsTransactionsRuleBulkActionActivateCreditSelectionValidation_DefaultValue = "Please select a credit rule to activate.";

            /// <summary>
            /// Key for the credit rule deactivation success text, the rule counterpart of the
            /// credit pack deactivation key.
            /// </summary>
            private static string _CreditsTransactionsRuleBulkActionDeactivateCreditSuccess = "Community.Credits.CreditsMessages.CreditsTransactionsRuleBulkActionDeactivateCreditSuccess";
            /// <summary>
            /// Screen : CreditsTransactionsRules
            /// Message : Credit rules deactivated successfully
            /// </summary>
            public static TranslatorValueWrapper CreditsTransactionsRuleBulkActionDeactivateCreditSuccess
            {
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _CreditsTransactionsRuleBulkActionDeactivateCreditSuccess,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_CreditsTransactionsRuleBulkActionDeactivateCreditSuccess_DefaultValue)
                    };
                    // Returned wrapper carries the default below as its DefaultValue; changing the
                    // default field alters what later reads return.
                    return wrapper;
                }
            }

            private static string _CreditsTransactionsRuleBulkActionDeactivateCreditSuccess_DefaultValue = "Credit rules deactivated successfully";

            /// <summary>
            /// Key for the no-selection message when deactivating credit rules.
            /// </summary>
            private static string _CreditsTransactionsRuleBulkActionDeactivateCreditSelectionValidation = "Community.Credits.CreditsMessages.CreditsTransactionsRuleBulkActionDeactivateCreditSelectionValidation";
            /// <summary>
            /// Screen : CreditsTransactionsRules
            /// Message : Please select a credit rule to deactivate.
            /// </summary>
            public static TranslatorValueWrapper CreditsTransactionsRuleBulkActionDeactivateCreditSelectionValidation
            {
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _CreditsTransactionsRuleBulkActionDeactivateCreditSelectionValidation,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_CreditsTransactionsRuleBulkActionDeactivateCreditSelectionValidation_DefaultValue)
                    };
                    return wrapper;
                }
            }

            private static string _CreditsTransactionsRuleBulkActionDeactivateCreditSelectionValidation_DefaultValue = "Please select a credit rule to deactivate.";

            /// <summary>
            /// Key for the credit rule deletion success text. Like every key here it is a plain
            /// string, so a typo in it produces a different key at run time without any compile
            /// error.
            /// </summary>
            private static string _CreditsTransactionsRuleBulkActionDeleteCreditSuccess = "Community.Credits.CreditsMessages.CreditsTransactionsRuleBulkActionDeleteCreditSuccess";
            /// <summary>
            /// Screen : CreditsTransactionsRules
            /// Message : Credit rules deleted successfully
            /// </summary>
            public static TranslatorValueWrapper CreditsTransactionsRuleBulkActionDeleteCreditSuccess
            {
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _CreditsTransactionsRuleBulkActionDeleteCreditSuccess,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_CreditsTransactionsRuleBulkActionDeleteCreditSuccess_DefaultValue)
                    };
                    return wrapper;
                }
            }

            /// <summary>
            /// Default text for the rule deletion success key.
            /// </summary>
            private static string _CreditsTransactionsRuleBulkActionDeleteCreditSuccess_DefaultValue = "Credit rules deleted successfully";

            /// <summary>
            /// Key for the no-selection message when deleting credit rules. It is the last of the
            /// six credit rule entries, each made of a key, a default and a getter.
            /// </summary>
            private static string _CreditsTransactionsRuleBulkActionDeleteCreditSelectionValidation = "Community.Credits.CreditsMessages.CreditsTransactionsRuleBulkActionDeleteCreditSelectionValidation";
            /// <summary>
            /// Screen : CreditsTransactionsRules
            /// Message : Please select a credit rule to delete.
            /// </summary>
            public static TranslatorValueWrapper CreditsTransactionsRuleBulkActionDeleteCreditSelectionValidation
            {
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _CreditsTransactionsRuleBulkActionDeleteCreditSelectionValidation,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_CreditsTransactionsRuleBulkActionDeleteCreditSelectionValidation_DefaultValue)
                    };
                    return wrapper;
                }
            }

            /// <summary>
            /// Final default in CreditsMessages. It pairs with the key field of the same name above
            /// the getter that reads both.
            /// </summary>
            private static string _CreditsTransactionsRuleBulkActionDeleteCreditSelectionValidation_DefaultValue = "Please select a credit rule to delete.";
        }

        /// <summary>
        /// CompanyProfiles is declared without partial, unlike the other classes here, so all of
        /// its members are in this one body. Its keys share the Community.Directory.CompanyProfiles
        /// prefix.
        /// </summary>
        public static class CompanyProfiles
        {
            /// <summary>
            /// Key for the description of the lead created when a company is invited. This entry
            /// and the six after it form the invite group. A partner group further down uses the
            /// same seven suffixes.
            /// </summary>
            private static string _InviteCompanyLeadDescription = "Community.Directory.CompanyProfiles.InviteCompanyLeadDescription";
            /// <summary>
            /// Unlike the CreditsMessages properties, these properties have no summary, so the
            /// default-value field below each one is the only in-code record of its English text.
            /// </summary>
            public static TranslatorValueWrapper InviteCompanyLeadDescription
            {
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _InviteCompanyLeadDescription,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_InviteCompanyLeadDescription_DefaultValue)
                    };
                    // Same result shape as every other getter: a new wrapper with key, GUISentence
                    // scope and wrapped default.
                    return wrapper;
                }
            }

            /// <summary>
            /// The text marks the lead as automatic, created when a user invites a company in
            /// Directory.
            /// </summary>
            private static string _InviteCompanyLeadDescription_DefaultValue = "Automatic lead created when a user invites a company in Directory";

            /// <summary>
            /// Key for the lead name in the invite group.
            /// </summary>
            private static string _InviteCompanyLeadName = "Community.Directory.CompanyProfiles.InviteCompanyLeadName";
            public static TranslatorValueWrapper InviteCompanyLeadName
            {
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _InviteCompanyLeadName,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_InviteCompanyLeadName_DefaultValue)
                    };
                    return wrapper;
                }
            }

            /// <summary>
            /// InviteCompanyLeadName and InviteCompanyLeadTitle have identical default texts but
            /// different keys, so they stay separate entries and can be changed independently.
            /// </summary>
            private static string _InviteCompanyLeadName_DefaultValue = "Company Invited in Directory";

            /// <summary>
            /// Key for the lead title in the invite group; its default repeats the name default
            /// word for word.
            /// </summary>
            private static string _InviteCompanyLeadTitle = "Community.Directory.CompanyProfiles.InviteCompanyLeadTitle";
            public static TranslatorValueWrapper InviteCompanyLeadTitle
            {
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _InviteCompanyLeadTitle,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_InviteCompanyLeadTitle_DefaultValue)
                    };
                    return wrapper;
                }
            }

            private static string _InviteCompanyLeadTitle_DefaultValue = "Company Invited in Directory";

            /// <summary>
            /// Key for the description of the user task tied to the invite lead. The UserTask
            /// entries describe the task, while the earlier entries describe the lead itself.
            /// </summary>
            private static string _InviteCompanyLeadUserTaskDescription = "Community.Directory.CompanyProfiles.InviteCompanyLeadUserTaskDescription";
            public static TranslatorValueWrapper InviteCompanyLeadUserTaskDescription
            {
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _InviteCompanyLeadUserTaskDescription,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_InviteCompanyLeadUserTaskDescription_DefaultValue)
                    };
                    return wrapper;
                }
            }

            /// <summary>
            /// The task description default speaks to the reader as "you", while the lead
            /// description above says "a user".
            /// </summary>
            private static string _InviteCompanyLeadUserTaskDescription_DefaultValue = "User task associated with lead created when you invite a company in Directory";

            /// <summary>
            /// Key for the user task name in the invite group.
            /// </summary>
            private static string _InviteCompanyLeadUserTaskName = "Community.Directory.CompanyProfiles.InviteCompanyLeadUserTaskName";
            public static TranslatorValueWrapper InviteCompanyLeadUserTaskName
            {
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _InviteCompanyLeadUserTaskName,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_InviteCompanyLeadUserTaskName_DefaultValue)
                    };
                    return wrapper;
                }
            }

            private static string _InviteCompanyLeadUserTaskName_DefaultValue = "User task for lead: Company is invited in Directory";

            /// <summary>
            /// Key for the user task subject in the invite group.
            /// </summary>
            private static string _InviteCompanyLeadUserTaskSubject = "Community.Directory.CompanyProfiles.InviteCompanyLeadUserTaskSubject";
            public static TranslatorValueWrapper InviteCompanyLeadUserTaskSubject
            {
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _InviteCompanyLeadUserTaskSubject,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_InviteCompanyLeadUserTaskSubject_DefaultValue)
                    };
                    return wrapper;
                }
            }

            /// <summary>
            /// This invite-group default reads "Partner company created", the same text as
            /// PartnerCompanyLeadUserTaskSubject. The two keys differ, so either can change without
            /// affecting the other.
            /// </summary>
            private static string _InviteCompanyLeadUserTaskSubject_DefaultValue = "Partner company created";

            /// <summary>
            /// Key for the user task action text in the invite group. Its default is the only one
            /// in this class so far that holds format placeholders.
            /// </summary>
            private static string _InviteCompanyLeadUserTaskAction = "Community.Directory.CompanyProfiles.InviteCompanyLeadUserTaskAction";
            public static TranslatorValueWrapper InviteCompanyLeadUserTaskAction
            {
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _InviteCompanyLeadUserTaskAction,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_InviteCompanyLeadUserTaskAction_DefaultValue)
                    };
                    return wrapper;
                }
            }

            /// <summary>
            /// Composite format text with two placeholders. For example, formatting it with "X" and
            /// "Y" gives "Invitation: X from Y". A caller formatting it with string.Format needs at
            /// least two arguments, since fewer throw FormatException. A translation must keep both
            /// {0} and {1}.
            /// </summary>
            private static string _InviteCompanyLeadUserTaskAction_DefaultValue = "Invitation: {0} from {1}";

            /// <summary>
            /// Partner group begins: same seven suffixes as the invite group, used for a partner
            /// company registered in Directory.
            /// </summary>
            private static string _PartnerCompanyLeadDescription = "Community.Directory.CompanyProfiles.PartnerCompanyLeadDescription";
            public static TranslatorValueWrapper PartnerCompanyLeadDescription
            {
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _PartnerCompanyLeadDescription,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_PartnerCompanyLeadDescription_DefaultValue)
                    };
                    return wrapper;
                }
            }

            /// <summary>
            /// Partner lead description; it differs from the invite description only in the action
            /// named.
            /// </summary>
            private static string _PartnerCompanyLeadDescription_DefaultValue = "Automatic lead created when a user registers a partner company in Directory";

            private static string _PartnerCompanyLeadName = "Community.Directory.CompanyProfiles.PartnerCompanyLeadName";
            public static TranslatorValueWrapper PartnerCompanyLeadName
            {
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _PartnerCompanyLeadName,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_PartnerCompanyLeadName_DefaultValue)
                    };
                    return wrapper;
                }
            }

            /// <summary>
            /// Partner lead name default; the title default below repeats it exactly, as in the
            /// invite group.
            /// </summary>
            private static string _PartnerCompanyLeadName_DefaultValue = "Partner company registered in Directory";

            private static string _PartnerCompanyLeadTitle = "Community.Directory.CompanyProfiles.PartnerCompanyLeadTitle";
            public static TranslatorValueWrapper PartnerCompanyLeadTitle
            {
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _PartnerCompanyLeadTitle,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_PartnerCompanyLeadTitle_DefaultValue)
                    };
                    return wrapper;
                }
            }

            /// <summary>
            /// Identical to the partner name default, kept under its own key.
            /// </summary>
            private static string _PartnerCompanyLeadTitle_DefaultValue = "Partner company registered in Directory";

            private static string _PartnerCompanyLeadUserTaskDescription = "Community.Directory.CompanyProfiles.PartnerCompanyLeadUserTaskDescription";
            public static TranslatorValueWrapper PartnerCompanyLeadUserTaskDescription
            {
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _PartnerCompanyLeadUserTaskDescription,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_PartnerCompanyLeadUserTaskDescription_DefaultValue)
                    };
                    return wrapper;
                }
            }

            /// <summary>
            /// Partner task description, again addressed to "you" like its invite counterpart.
            /// </summary>
            private static string _PartnerCompanyLeadUserTaskDescription_DefaultValue = "User task associated with lead created when you register a partner company in Directory";

            private static string _PartnerCompanyLeadUserTaskName = "Community.Directory.CompanyProfiles.PartnerCompanyLeadUserTaskName";
            public static TranslatorValueWrapper PartnerCompanyLeadUserTaskName
            {
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _PartnerCompanyLeadUserTaskName,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_PartnerCompanyLeadUserTaskName_DefaultValue)
                    };
                    return wrapper;
                }
            }

            /// <summary>
            /// Partner task name default, built as "User task for lead:" followed by the lead name
            /// text.
            /// </summary>
            private static string _PartnerCompanyLeadUserTaskName_DefaultValue = "User task for lead: Partner company registered in Directory";

            private static string _PartnerCompanyLeadUserTaskSubject = "Community.Directory.CompanyProfiles.PartnerCompanyLeadUserTaskSubject";
            public static TranslatorValueWrapper PartnerCompanyLeadUserTaskSubject
            {
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _PartnerCompanyLeadUserTaskSubject,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_PartnerCompanyLeadUserTaskSubject_DefaultValue)
                    };
                    return wrapper;
                }
            }

            /// <summary>
            /// Same subject text as the invite group's subject default.
            /// </summary>
            private static string _PartnerCompanyLeadUserTaskSubject_DefaultValue = "Partner company created";

            /// <summary>
            /// Key for the partner user task action text, the partner counterpart of the invite
            /// action key.
            /// </summary>
            private static string _PartnerCompanyLeadUserTaskAction = "Community.Directory.CompanyProfiles.PartnerCompanyLeadUserTaskAction";
            public static TranslatorValueWrapper PartnerCompanyLeadUserTaskAction
            {
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _PartnerCompanyLeadUserTaskAction,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_PartnerCompanyLeadUserTaskAction_DefaultValue)
                    };
                    return wrapper;
                }
            }

            /// <summary>
            /// Two-placeholder format like the invite action. Formatting it with "X" and "Y" gives
            /// "Registration: X from Y", and it needs the same care with argument count and with
            /// keeping both placeholders in translations.
            /// </summary>
            private static string _PartnerCompanyLeadUserTaskAction_DefaultValue = "Registration: {0} from {1}";

            /// <summary>
            /// Key for the notice about removed special characters. The property name says
            /// financial information while the default says bank information; only the key string
            /// ties the property to its translations.
            /// </summary>
            private static string _SpecialCharactersInFinancialInformation = "Community.Directory.CompanyProfiles.SpecialCharactersInFinancialInformation";
            public static TranslatorValueWrapper SpecialCharactersInFinancialInformation
            {
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _SpecialCharactersInFinancialInformation,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_SpecialCharactersInFinancialInformation_DefaultValue)
                    };
                    return wrapper;
                }
            }

            /// <summary>
            /// No placeholders, so this notice can be shown without format arguments. It tells the
            /// user the characters were removed and asks for the bank information to be reviewed.
            /// </summary>
            private static string _SpecialCharactersInFinancialInformation_DefaultValue = "Special Characters were found in the bank information and were removed by the system. Please review the bank information again.";
        }

        public static partial class DirectoryMessages
        {
            /// <summary>
            /// Screen : SubscriberImport
            /// Message : File imported. Please watch the status of your import in the imports above section.
            /// </summary>
            public static TranslatorValueWrapper ImportExportImportSuccess
            {
                // Same pattern as the getters above. The key field and its _DefaultValue field are
                // read on every access, so the returned wrapper reflects whatever those static
                // strings hold at that moment.
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _ImportExportImportSuccess,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_ImportExportImportSuccess_DefaultValue)
                    };
                    return wrapper;
                }
            }

            /// <summary>
            /// Screen : SubscriberImport
            /// Message : Error on importing file.
            /// </summary>
            public static TranslatorValueWrapper ImportExportImportError
            {
                // Error counterpart to the import success entry, read from its own key and default
                // fields.
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _ImportExportImportError,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_ImportExportImportError_DefaultValue)
                    };
                    return wrapper;
                }
            }

            /// <summary>
            /// Screen : SubscriberImport
            /// Message : Please select a file to import.
            /// </summary>
            public static TranslatorValueWrapper ImportExportImportSelectionValidation
            {
                // No-file-chosen message for import, following the SelectionValidation naming used
                // by the credit entries.
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _ImportExportImportSelectionValidation,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_ImportExportImportSelectionValidation_DefaultValue)
                    };
                    return wrapper;
                }
            }

            /// <summary>
            /// Screen : SubscriberImport
            /// Message : Invalid file type. Please select an csv, xml or xls file.
            /// </summary>
            public static TranslatorValueWrapper ImportExportImportInvalidFileType
            {
                // The file types allowed for import appear only in the message text. Nothing here
                // checks them against what the import accepts.
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _ImportExportImportInvalidFileType,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_ImportExportImportInvalidFileType_DefaultValue)
                    };
                    return wrapper;
                }
            }

            /// <summary>
            /// Screen : CompanyProfileEdit
            /// Message : Feedback saved
            /// </summary>
            public static TranslatorValueWrapper CompanyFeedbackSavedSuccess
            {
                // Saved and sent feedback are separate entries, so the caller chooses which
                // wrapper to read based on whether the feedback was saved or sent.
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _CompanyFeedbackSavedSuccess,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_CompanyFeedbackSavedSuccess_DefaultValue)
                    };
                    return wrapper;
                }
            }

            /// <summary>
            /// Screen : CompanyProfileEdit
            /// Message : Feedback sent
            /// </summary>
            public static TranslatorValueWrapper CompanyFeedbackSentSuccess
            {
                // Sent variant of the feedback message, built from its own key and default.
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _CompanyFeedbackSentSuccess,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_CompanyFeedbackSentSuccess_DefaultValue)
                    };
                    return wrapper;
                }
            }

            /// <summary>
            /// Screen : CompanyProfileEdit
            /// Message : Inability updated
            /// </summary>
            public static TranslatorValueWrapper CompanyFeedbackInabilitySavedSuccess
            {
                // The first of three inability entries (updated, sent, canceled) for the same
                // CompanyProfileEdit screen, each with its own key.
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _CompanyFeedbackInabilitySavedSuccess,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_CompanyFeedbackInabilitySavedSuccess_DefaultValue)
                    };
                    return wrapper;
                }
            }

            /// <summary>
            /// Screen : CompanyProfileEdit
            /// Message : Inability sent
            /// </summary>
            public static TranslatorValueWrapper CompanyFeedbackInabilitySentSuccess
            {
                // Inability sent message, paired with the saved variant above in the same way as
                // the feedback entries.
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _CompanyFeedbackInabilitySentSuccess,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_CompanyFeedbackInabilitySentSuccess_DefaultValue)
                    };
                    return wrapper;
                }
            }

            /// <summary>
            /// Screen : CompanyProfileEdit
            /// Message : Inability canceled
            /// </summary>
            public static TranslatorValueWrapper CompanyFeedbackInabilityCanceledSuccess
            {
                // Inability canceled message. Its getter matches the others in scope and wrapper
                // type.
                get
                {
                    var wrapper = new TranslatorValueWrapper
                    {
                        ScreenCode = _CompanyFeedbackInabilityCanceledSuccess,
                        ScopeCode = SentenceTypeDataContract.GUISentence,
                        DefaultValue = new StringValueWrapper(_CompanyFeedbackInabilityCanceledSuccess_DefaultValue)
                    };
                    // Returns the new wrapper; as with every getter in the file, the caller
                    // receives a new object on each read.
                    return wrapper;
                }
            }
        }
    }
}
