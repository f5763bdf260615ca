/*
 * Supplies localizable validation and error messages for tendering invitations, qualified
 * entities, lots and modification requests as translator lookup descriptors. Each message is a
 * pair of private static strings, a lookup key and a fallback English text, plus a public
 * read-only property. That property's getter builds a fresh TranslatorValueWrapper from the pair
 * on every access. The key becomes ScreenCode, the scope is fixed to
 * SentenceTypeDataContract.Translator, and the fallback is wrapped in a StringValueWrapper as
 * DefaultValue. Nothing is assigned after type initialisation and no call order is required;
 * callers read a property and pass the wrapper on for resolution.
 */
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public static partial class BusinessLineSentences
    {
        public static partial class TenderingMessages
        {
            /// <summary>
            /// Lookup key for the supplier-selection message. Every key in this class is
            /// "BusinessLine.Tendering.TenderingMessages." followed by the property name. Editing
            /// the string changes which stored translation is looked up while the property name
            /// stays the same.
            /// </summary>
            private static string _AddInvitationSupportSelectSupplierToInvite = "BusinessLine.Tendering.TenderingMessages.AddInvitationSupportSelectSupplierToInvite";
            /// <summary>
            /// Fallback English text carried as DefaultValue. Editing it changes only the default
            /// shown for this key; translations stored under the key are not touched.
            /// </summary>
            private static string _AddInvitationSupportSelectSupplierToInvite_DefaultValue = "Select at least one entity.";
            public static TranslatorValueWrapper AddInvitationSupportSelectSupplierToInvite
            {
                get
                {
                    // A new wrapper is constructed on each get, so a caller that sets properties
                    // on the returned object does not change what later reads return.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AddInvitationSupportSelectSupplierToInvite,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_AddInvitationSupportSelectSupplierToInvite_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Key for the generic invitation-configuration error. It follows the same
            /// prefix-plus-property-name pattern as the other keys.
            /// </summary>
            private static string _AddInvitationSupportConfigurationErrorInvitation = "BusinessLine.Tendering.TenderingMessages.AddInvitationSupportConfigurationErrorInvitation";
            private static string _AddInvitationSupportConfigurationErrorInvitation_DefaultValue = "There is some configuration related to the invitation that should be correct before proceeding.";
            public static TranslatorValueWrapper AddInvitationSupportConfigurationErrorInvitation
            {
                get
                {
                    // The DefaultValue here is one fixed sentence with no placeholders, so callers
                    // pass nothing extra to render it.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AddInvitationSupportConfigurationErrorInvitation,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_AddInvitationSupportConfigurationErrorInvitation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Key for the "select at least one lot" rule. It is kept separate from the
            /// create-a-lot key below, so the two rules can be translated differently even though
            /// both concern lots.
            /// </summary>
            private static string _AddQualifiedEntitySupportAtLeastOneLot = "BusinessLine.Tendering.TenderingMessages.AddQualifiedEntitySupportAtLeastOneLot";
            private static string _AddQualifiedEntitySupportAtLeastOneLot_DefaultValue = "You must select at least one lot.";
            public static TranslatorValueWrapper AddQualifiedEntitySupportAtLeastOneLot
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AddQualifiedEntitySupportAtLeastOneLot,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_AddQualifiedEntitySupportAtLeastOneLot_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The key differs from the previous one only by "Create", so a typo between the two
            /// would silently resolve the other lot message. Unlike its neighbours, the fallback
            /// text has no closing full stop.
            /// </summary>
            private static string _AddQualifiedEntitySupportCreateAtLeastOneLot = "BusinessLine.Tendering.TenderingMessages.AddQualifiedEntitySupportCreateAtLeastOneLot";
            private static string _AddQualifiedEntitySupportCreateAtLeastOneLot_DefaultValue = "You should create at least one lot";
            public static TranslatorValueWrapper AddQualifiedEntitySupportCreateAtLeastOneLot
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AddQualifiedEntitySupportCreateAtLeastOneLot,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_AddQualifiedEntitySupportCreateAtLeastOneLot_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Key for the lot add/remove rule. Its default ties the restriction to a qualification
            /// that is being approved.
            /// </summary>
            private static string _ChangeLotsValidation = "BusinessLine.Tendering.TenderingMessages.ChangeLotsValidation";
            private static string _ChangeLotsValidation_DefaultValue = "You can not add/remove lots because this Qualification is being approved";
            public static TranslatorValueWrapper ChangeLotsValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ChangeLotsValidation,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ChangeLotsValidation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The key ends in "AtLeastOneCompany", while the fallback text speaks of a qualified
            /// entity. Search by key, not by text, when locating this message.
            /// </summary>
            private static string _AddQualifiedEntitySupportAtLeastOneCompany = "BusinessLine.Tendering.TenderingMessages.AddQualifiedEntitySupportAtLeastOneCompany";
            private static string _AddQualifiedEntitySupportAtLeastOneCompany_DefaultValue = "An invitation should have at least one qualified entity!";
            public static TranslatorValueWrapper AddQualifiedEntitySupportAtLeastOneCompany
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _AddQualifiedEntitySupportAtLeastOneCompany,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_AddQualifiedEntitySupportAtLeastOneCompany_DefaultValue)
                    };
                }
            }

            private static string _ApplyRequestAmendmentCannotApplyInState = "BusinessLine.Tendering.TenderingMessages.ApplyRequestAmendmentCannotApplyInState";
            /// <summary>
            /// The fallback contains a {0} placeholder for the state. The getter does not fill it,
            /// so the caller must substitute the state text. A translation stored under this key
            /// needs the same {0} for that substitution to land.
            /// </summary>
            private static string _ApplyRequestAmendmentCannotApplyInState_DefaultValue = "You can't apply a modification request in the state ({0}).";
            public static TranslatorValueWrapper ApplyRequestAmendmentCannotApplyInState
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ApplyRequestAmendmentCannotApplyInState,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ApplyRequestAmendmentCannotApplyInState_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Key for the generic failure while applying a modification request. Its fallback
            /// carries no placeholder and no detail about the cause.
            /// </summary>
            private static string _ApplyRequestAmendmentInternalError = "BusinessLine.Tendering.TenderingMessages.ApplyRequestAmendmentInternalError";
            private static string _ApplyRequestAmendmentInternalError_DefaultValue = "There was an internal error while applying the modification request.";
            public static TranslatorValueWrapper ApplyRequestAmendmentInternalError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ApplyRequestAmendmentInternalError,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ApplyRequestAmendmentInternalError_DefaultValue)
                    };
                }
            }

            private static string _ApplyRequestAmendmentCantChangeQuestionnaireSubmittedProposals = "BusinessLine.Tendering.TenderingMessages.ApplyRequestAmendmentCantChangeQuestionnaireSubmittedProposals";
            /// <summary>
            /// Long fallback that tells the user to withdraw, or have approved, any submitted or
            /// pending proposals before a questionnaire version change can be applied. It contains
            /// no placeholders.
            /// </summary>
            private static string _ApplyRequestAmendmentCantChangeQuestionnaireSubmittedProposals_DefaultValue = "The questionnaire version is changed and there are proposals submitted or waiting for approval. You should withdraw or have these proposals approved before applying the modification request.";
            public static TranslatorValueWrapper ApplyRequestAmendmentCantChangeQuestionnaireSubmittedProposals
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ApplyRequestAmendmentCantChangeQuestionnaireSubmittedProposals,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ApplyRequestAmendmentCantChangeQuestionnaireSubmittedProposals_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Key for the unsuspending failure during a modification request. The fallback is a
            /// short two-word sentence with no placeholder.
            /// </summary>
            private static string _ApplyRequestAmendmentUnsuspendingError = "BusinessLine.Tendering.TenderingMessages.ApplyRequestAmendmentUnsuspendingError";
            private static string _ApplyRequestAmendmentUnsuspendingError_DefaultValue = "Unsuspending error.";
            public static TranslatorValueWrapper ApplyRequestAmendmentUnsuspendingError
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _ApplyRequestAmendmentUnsuspendingError,
                        ScopeCode = SentenceTypeDataContract.Translator,
                        DefaultValue = new StringValueWrapper(_ApplyRequestAmendmentUnsuspendingError_DefaultValue)
                    };
                }
            }
        }
    }
}
