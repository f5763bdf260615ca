/*
 * Maps each user-facing message of the community area's directory, help and operations screens to
 * a translation key and an English default text, grouped into nested static classes. Every entry
 * pairs a private key string with a private default-text string. Where a public read-only property
 * exists, it combines the two into a TranslatorValueWrapper with the key as ScreenCode,
 * SentenceSourceType.ScreenSentence as ScopeCode and the default text wrapped in a
 * StringValueWrapper. The getters hold no state of their own and need no call order, since each
 * access builds a fresh wrapper from the two fields.
 */
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using static Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract;
using Fenlalio.Translator.Services.Contracts.Core;
using SentenceSourceType = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract;
using System.Runtime.Remoting.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Helpers
{
    public static partial class CommunitySentences
    {
        public static partial class DirectoryMessages
        {
            /// <summary>
            /// Keys in this class follow the pattern
            /// Community.Directory.DirectoryMessages.&lt;Name&gt;, and each key field is paired
            /// with a field of the same name plus _DefaultValue that holds the English text for
            /// that key; the four import entries here cover success, a file with errors, no file
            /// chosen and a non-Excel file.
            /// </summary>
            private static string _ImportExportImportSuccess = "Community.Directory.DirectoryMessages.ImportExportImportSuccess";
            /// <summary>
            /// The text carries two composite-format placeholders, so the caller must supply two
            /// arguments; formatted with 10 and 2 it reads "Data imported sucessfully. 10/2
            /// (imported/not imported).", and formatting it with fewer than two arguments makes
            /// string.Format throw a FormatException.
            /// </summary>
            private static string _ImportExportImportSuccess_DefaultValue = "Data imported sucessfully. {0}/{1} (imported/not imported).";
            /// <summary>
            /// Reports that the chosen import file itself has errors, as opposed to the import
            /// running and counting rows as in the success text above.
            /// </summary>
            private static string _ImportExportImportError = "Community.Directory.DirectoryMessages.ImportExportImportError";
            private static string _ImportExportImportError_DefaultValue = "The file selected to import has errors.";
            /// <summary>
            /// Selection check for the import action, shown when no file has been chosen; it sits
            /// apart from the file-type check that follows.
            /// </summary>
            private static string _ImportExportImportSelectionValidation = "Community.Directory.DirectoryMessages.ImportExportImportSelectionValidation";
            private static string _ImportExportImportSelectionValidation_DefaultValue = "Please select file to import.";
            /// <summary>
            /// The file-type rule stated in the text is Excel only; any change to the accepted
            /// formats would need this wording to match.
            /// </summary>
            private static string _ImportExportImportInvalidFileType = "Community.Directory.DirectoryMessages.ImportExportImportInvalidFileType";
            private static string _ImportExportImportInvalidFileType_DefaultValue = "Invalid file type, file must be an Excel document.";

            /// <summary>
            /// Saving and sending a feedback are two separate outcomes with separate keys, so a
            /// screen can confirm a draft save without implying that the feedback was sent.
            /// </summary>
            private static string _CompanyFeedbackSavedSuccess = "Community.Directory.DirectoryMessages.CompanyFeedbackSavedSuccess";
            private static string _CompanyFeedbackSavedSuccess_DefaultValue = "Your feedback was saved with success!";

            private static string _CompanyFeedbackSentSuccess = "Community.Directory.DirectoryMessages.CompanyFeedbackSentSuccess";
            private static string _CompanyFeedbackSentSuccess_DefaultValue = "Your feedback was sent with success!";

            /// <summary>
            /// The inability entries mirror the feedback pair above but use the wording
            /// "administrative act", with saved, published and canceled as three distinct keys.
            /// </summary>
            private static string _CompanyFeedbackInabilitySavedSuccess = "Community.Directory.DirectoryMessages.CompanyFeedbackInabilitySavedSuccess";
            private static string _CompanyFeedbackInabilitySavedSuccess_DefaultValue = "Administrative act successfully saved.";

            private static string _CompanyFeedbackInabilitySentSuccess = "Community.Directory.DirectoryMessages.CompanyFeedbackInabilitySentSuccess";
            private static string _CompanyFeedbackInabilitySentSuccess_DefaultValue = "Administrative act successfully published.";

            /// <summary>
            /// Cancellation text for an administrative act, kept separate from the plain feedback
            /// cancellation below so each flow can show its own wording.
            /// </summary>
            private static string _CompanyFeedbackInabilityCanceledSuccess = "Community.Directory.DirectoryMessages.CompanyFeedbackInabilityCanceledSuccess";
            private static string _CompanyFeedbackInabilityCanceledSuccess_DefaultValue = "Administrative act successfully canceled.";


            /// <summary>
            /// Plain feedback cancellation; its key and text are read by the property directly
            /// below.
            /// </summary>
            private static string _CompanyFeedbackCanceledSuccess = "Community.Directory.DirectoryMessages.CompanyFeedbackCanceledSuccess";
            private static string _CompanyFeedbackCanceledSuccess_DefaultValue = "Your feedback was canceled with success!";
            /// <summary>
            /// Builds a new wrapper on every read, so two reads never share an instance and a
            /// caller that changes the returned object does not affect later reads.
            /// </summary>
            public static TranslatorValueWrapper CompanyFeedbackCanceledSuccess
            {
                // ScreenCode takes the key string, ScopeCode is always ScreenSentence in this
                // class, and DefaultValue wraps the English text in a StringValueWrapper; for this
                // entry the pair is the CompanyFeedbackCanceledSuccess key and "Your feedback was
                // canceled with success!".
                get { return new TranslatorValueWrapper { ScreenCode = _CompanyFeedbackCanceledSuccess, ScopeCode = SentenceSourceType.ScreenSentence, DefaultValue = new StringValueWrapper(_CompanyFeedbackCanceledSuccess_DefaultValue) }; }
            }

            /// <summary>
            /// Duplicate check for inabilities: the text states the rule that one supplier may not
            /// have two published inabilities over the same date interval, and asks the user to
            /// change the fields.
            /// </summary>
            private static string _CompanyFeedbackAlreadyExists = "Community.Directory.DirectoryMessages.CompanyFeedbackAlreadyExists";
            private static string _CompanyFeedbackAlreadyExists_DefaultValue = "Already exists a published inability for this supplier in this date interval. Please update the fields.";
            public static TranslatorValueWrapper CompanyFeedbackAlreadyExists
            {
                // Same construction as the other getters: key, screen-sentence scope and wrapped
                // default text, built afresh on each read.
                get { return new TranslatorValueWrapper { ScreenCode = _CompanyFeedbackAlreadyExists, ScopeCode = SentenceSourceType.ScreenSentence, DefaultValue = new StringValueWrapper(_CompanyFeedbackAlreadyExists_DefaultValue) }; }
            }

            /// <summary>
            /// Date rule: the issue date may not lie in the past, and the key's GreaterOrEqualThan
            /// wording expresses that the date must be on or after a reference date.
            /// </summary>
            private static string _IssueDateGreaterOrEqualThan = "Community.Directory.DirectoryMessages.IssueDateGreaterOrEqualThan";
            private static string _IssueDateGreaterOrEqualThan_DefaultValue = "Issue date cannot be defined in past.";
            public static TranslatorValueWrapper IssueDateGreaterOrEqualThan
            {
                get { return new TranslatorValueWrapper { ScreenCode = _IssueDateGreaterOrEqualThan, ScopeCode = SentenceSourceType.ScreenSentence, DefaultValue = new StringValueWrapper(_IssueDateGreaterOrEqualThan_DefaultValue) }; }
            }

            /// <summary>
            /// Same past-date rule as the issue date, applied to the signature date under its own
            /// key so the two fields can report errors separately.
            /// </summary>
            private static string _SignatureDateGreaterOrEqualThan = "Community.Directory.DirectoryMessages.SignatureDateGreaterOrEqualThan";
            private static string _SignatureDateGreaterOrEqualThan_DefaultValue = "Signature date cannot be defined in past.";
            public static TranslatorValueWrapper SignatureDateGreaterOrEqualThan
            {
                get { return new TranslatorValueWrapper { ScreenCode = _SignatureDateGreaterOrEqualThan, ScopeCode = SentenceSourceType.ScreenSentence, DefaultValue = new StringValueWrapper(_SignatureDateGreaterOrEqualThan_DefaultValue) }; }
            }

            /// <summary>
            /// The Now suffix separates this key from the one below: this entry compares the
            /// valid-until date against the present, while the next compares it against the issue
            /// date.
            /// </summary>
            private static string _ValidUntilDateGreaterOrEqualThanNow = "Community.Directory.DirectoryMessages.ValidUntilDateGreaterOrEqualThanNow";
            private static string _ValidUntilDateGreaterOrEqualThanNow_DefaultValue = "Valid Until date cannot be defined in past.";
            public static TranslatorValueWrapper ValidUntilDateGreaterOrEqualThanNow
            {
                get { return new TranslatorValueWrapper { ScreenCode = _ValidUntilDateGreaterOrEqualThanNow, ScopeCode = SentenceSourceType.ScreenSentence, DefaultValue = new StringValueWrapper(_ValidUntilDateGreaterOrEqualThanNow_DefaultValue) }; }
            }

            /// <summary>
            /// Ordering rule between two fields: the valid-until date must come after the issue
            /// date; the text says "greater than" even though the key says GreaterOrEqualThan.
            /// </summary>
            private static string _ValidUntilDateGreaterOrEqualThan = "Community.Directory.DirectoryMessages.ValidUntilDateGreaterOrEqualThan";
            private static string _ValidUntilDateGreaterOrEqualThan_DefaultValue = "Valid Until date must be greater than Issue date.";
            public static TranslatorValueWrapper ValidUntilDateGreaterOrEqualThan
            {
                get { return new TranslatorValueWrapper { ScreenCode = _ValidUntilDateGreaterOrEqualThan, ScopeCode = SentenceSourceType.ScreenSentence, DefaultValue = new StringValueWrapper(_ValidUntilDateGreaterOrEqualThan_DefaultValue) }; }
            }

            /// <summary>
            /// Success and failure texts for saving configurations form a pair; neither default
            /// text ends with a period, unlike most other entries.
            /// </summary>
            private static string _ConfigurationsSavedSuccessfully = "Community.Directory.DirectoryMessages.ConfigurationsSavedSuccessfully";
            private static string _ConfigurationsSavedSuccessfully_DefaultValue = "Configurations saved successfully";
            public static TranslatorValueWrapper ConfigurationsSavedSuccessfully
            {
                get { return new TranslatorValueWrapper { ScreenCode = _ConfigurationsSavedSuccessfully, ScopeCode = SentenceSourceType.ScreenSentence, DefaultValue = new StringValueWrapper(_ConfigurationsSavedSuccessfully_DefaultValue) }; }
            }

            /// <summary>
            /// Failure counterpart of the save confirmation above, under its own key so the
            /// translated text can differ.
            /// </summary>
            private static string _ConfigurationsSaveFail = "Community.Directory.DirectoryMessages.ConfigurationsSaveFail";
            private static string _ConfigurationsSaveFail_DefaultValue = "Configurations save fail";
            public static TranslatorValueWrapper ConfigurationsSaveFail
            {
                get { return new TranslatorValueWrapper { ScreenCode = _ConfigurationsSaveFail, ScopeCode = SentenceSourceType.ScreenSentence, DefaultValue = new StringValueWrapper(_ConfigurationsSaveFail_DefaultValue) }; }
            }

            /// <summary>
            /// Mandatory-upload rule for inabilities: the text names a PDF of the operative part of
            /// the administrative decision as required, covering a fine, penalty or inability.
            /// </summary>
            private static string _CompanyInabilityDocumentsError = "Community.Directory.DirectoryMessages.CompanyInabilityDocumentsError";
            private static string _CompanyInabilityDocumentsError_DefaultValue = "It is mandatory to upload the document (.PDF) corresponding to the operative part of the administrative decision imposing the fine, penalty or inability.";
            public static TranslatorValueWrapper CompanyInabilityDocumentsError
            {
                get { return new TranslatorValueWrapper { ScreenCode = _CompanyInabilityDocumentsError, ScopeCode = SentenceSourceType.ScreenSentence, DefaultValue = new StringValueWrapper(_CompanyInabilityDocumentsError_DefaultValue) }; }
            }

            /// <summary>
            /// Cross-field check: the text applies when the user has stated that warranties apply
            /// but the list of warranties is empty, and it asks for at least one entry or a changed
            /// choice.
            /// </summary>
            private static string _CompanyFeedbackWarantiesEmpty = "Community.Directory.DirectoryMessages.CompanyFeedbackWarantiesEmpty";
            private static string _CompanyFeedbackWarantiesEmpty_DefaultValue = "You have indicated that warranties are applied, but you didn't select any warranty. Please add at least one warranty or review your choice.";
            public static TranslatorValueWrapper CompanyFeedbackWarantiesEmpty
            {
                get { return new TranslatorValueWrapper { ScreenCode = _CompanyFeedbackWarantiesEmpty, ScopeCode = SentenceSourceType.ScreenSentence, DefaultValue = new StringValueWrapper(_CompanyFeedbackWarantiesEmpty_DefaultValue) }; }
            }

            /// <summary>
            /// Documents already published with a feedback may not be removed; the text states this
            /// rule for the edit screen.
            /// </summary>
            private static string _CompanyFeedbackCannotRemoveOriginalDocs = "Community.Directory.DirectoryMessages.CompanyFeedbackCannotRemoveOriginalDocs";
            private static string _CompanyFeedbackCannotRemoveOriginalDocs_DefaultValue = "You cannot remove documents that were previously published.";
            public static TranslatorValueWrapper CompanyFeedbackCannotRemoveOriginalDocs
            {
                get { return new TranslatorValueWrapper { ScreenCode = _CompanyFeedbackCannotRemoveOriginalDocs, ScopeCode = SentenceSourceType.ScreenSentence, DefaultValue = new StringValueWrapper(_CompanyFeedbackCannotRemoveOriginalDocs_DefaultValue) }; }
            }

            /// <summary>
            /// Group-membership rule: at least one member of the company group must be selected,
            /// per the default text.
            /// </summary>
            private static string _CompanyFeedbackSelectCompaniesFromCompanyGroup = "Community.Directory.DirectoryMessages.CompanyFeedbackSelectCompaniesFromCompanyGroup";
            private static string _CompanyFeedbackSelectCompaniesFromCompanyGroup_DefaultValue = "At least one company group member is required.";
            public static TranslatorValueWrapper CompanyFeedbackSelectCompaniesFromCompanyGroup
            {
                get { return new TranslatorValueWrapper { ScreenCode = _CompanyFeedbackSelectCompaniesFromCompanyGroup, ScopeCode = SentenceSourceType.ScreenSentence, DefaultValue = new StringValueWrapper(_CompanyFeedbackSelectCompaniesFromCompanyGroup_DefaultValue) }; }
            }

            /// <summary>
            /// The default text uses typographic quotation marks around the field name, whereas the
            /// email entries below use straight single quotes; the text is copied into the wrapper
            /// exactly as written.
            /// </summary>
            private static string _ContributionBaseCantBeEmpty = "Community.Directory.DirectoryMessages.ContributionBaseCantBeEmpty";
            private static string _ContributionBaseCantBeEmpty_DefaultValue = "The field “Contribution Base” is mandatory";
            public static TranslatorValueWrapper ContributionBaseCantBeEmpty
            {
                get { return new TranslatorValueWrapper { ScreenCode = _ContributionBaseCantBeEmpty, ScopeCode = SentenceSourceType.ScreenSentence, DefaultValue = new StringValueWrapper(_ContributionBaseCantBeEmpty_DefaultValue) }; }
            }

            /// <summary>
            /// Two checks on the same field, the IP notifications email: this one reports an empty
            /// value, the next an invalid format, each with its own key.
            /// </summary>
            private static string _IPNotificationsEmailCantBeEmpty = "Community.Directory.DirectoryMessages.IPNotificationsEmailCantBeEmpty";
            private static string _IPNotificationsEmailCantBeEmpty_DefaultValue = "The field 'Email' in 'IP notifications email' is mandatory";
            public static TranslatorValueWrapper IPNotificationsEmailCantBeEmpty
            {
                get { return new TranslatorValueWrapper { ScreenCode = _IPNotificationsEmailCantBeEmpty, ScopeCode = SentenceSourceType.ScreenSentence, DefaultValue = new StringValueWrapper(_IPNotificationsEmailCantBeEmpty_DefaultValue) }; }
            }

            /// <summary>
            /// Format counterpart of the empty-email check above; the shown code does not define
            /// which pattern counts as a valid address.
            /// </summary>
            private static string _IPNotificationsEmailInWrongFormat = "Community.Directory.DirectoryMessages.IPNotificationsEmailInWrongFormat";
            private static string _IPNotificationsEmailInWrongFormat_DefaultValue = "The field 'Email' in 'IP notifications email' has an invalid format.";
            public static TranslatorValueWrapper IPNotificationsEmailInWrongFormat
            {
                get { return new TranslatorValueWrapper { ScreenCode = _IPNotificationsEmailInWrongFormat, ScopeCode = SentenceSourceType.ScreenSentence, DefaultValue = new StringValueWrapper(_IPNotificationsEmailInWrongFormat_DefaultValue) }; }
            }

            /// <summary>
            /// Required-field check for the maximum age of a young group, measured in years as the
            /// text states.
            /// </summary>
            private static string _YoungGroupAgeLimitRequired = "Community.Directory.DirectoryMessages.YoungGroupAgeLimitRequired";
            private static string _YoungGroupAgeLimitRequired_DefaultValue = "The field “Maximum age of a young group (in years)” is mandatory.";
            public static TranslatorValueWrapper YoungGroupAgeLimitRequired
            {
                get { return new TranslatorValueWrapper { ScreenCode = _YoungGroupAgeLimitRequired, ScopeCode = SentenceSourceType.ScreenSentence, DefaultValue = new StringValueWrapper(_YoungGroupAgeLimitRequired_DefaultValue) }; }
            }

        }
        /// <summary>
        /// Help-screen messages use the key prefix Community.Help.HelpMessages, and this nested
        /// class is declared without partial, unlike DirectoryMessages, so all of its members must
        /// be declared here.
        /// </summary>
        public static class HelpMessages
        {
            /// <summary>
            /// Confirmation after a help manager entry is created; the creation and update texts
            /// below share the same construction.
            /// </summary>
            private static string _HelpManagerCreatedSucess = "Community.Help.HelpMessages.HelpManagerCreatedSucess";
            private static string _HelpManagerCreatedSucess_DefaultValue = "Help Manager created with success.";
            public static TranslatorValueWrapper HelpManagerCreatedSucess
            {
                get { return new TranslatorValueWrapper { ScreenCode = _HelpManagerCreatedSucess, ScopeCode = SentenceSourceType.ScreenSentence, DefaultValue = new StringValueWrapper(_HelpManagerCreatedSucess_DefaultValue) }; }
            }

            /// <summary>
            /// Update counterpart of the creation message, with its own key so the two
            /// confirmations can be translated separately.
            /// </summary>
            private static string _HelpManagerUpdatedSucess = "Community.Help.HelpMessages.HelpManagerUpdatedSucess";
            private static string _HelpManagerUpdatedSucess_DefaultValue = "Help Manager updated with success.";
            public static TranslatorValueWrapper HelpManagerUpdatedSucess
            {
                get { return new TranslatorValueWrapper { ScreenCode = _HelpManagerUpdatedSucess, ScopeCode = SentenceSourceType.ScreenSentence, DefaultValue = new StringValueWrapper(_HelpManagerUpdatedSucess_DefaultValue) }; }
            }
            /// <summary>
            /// Uniqueness rule: a page Id may have only one URL link, and this text reports an
            /// attempt to add a second.
            /// </summary>
            private static string _HelpManagerPageIdAlreadyExists = "Community.Help.HelpMessages.HelpManagerPageIdAlreadyExists";
            private static string _HelpManagerPageIdAlreadyExists_DefaultValue = "There is already a URL link with this page Id.";
            public static TranslatorValueWrapper HelpManagerPageIdAlreadyExists
            {
                get { return new TranslatorValueWrapper { ScreenCode = _HelpManagerPageIdAlreadyExists, ScopeCode = SentenceSourceType.ScreenSentence, DefaultValue = new StringValueWrapper(_HelpManagerPageIdAlreadyExists_DefaultValue) }; }
            }
        }
        /// <summary>
        /// Operation-type messages use the key prefix Community.Operations.OperationsMessages; like
        /// the help class it is declared without partial.
        /// </summary>
        public static class OperationsMessages
        {
            /// <summary>
            /// Bulk activation needs at least one selected business operation type; this is the
            /// text for an empty selection.
            /// </summary>
            private static string _OperationTypeBulkActionActivateOperationSelectionValidation = "Community.Operations.OperationsMessages.OperationTypeBulkActionActivateOperationSelectionValidation";
            private static string _OperationTypeBulkActionActivateOperationSelectionValidation_DefaultValue = "Please select a business operation type to activate";
            public static TranslatorValueWrapper OperationTypeBulkActionActivateOperationSelectionValidation
            {
                // Multi-line form of the same getter used elsewhere; it builds the wrapper from
                // the same three values, a key, ScreenSentence scope and wrapped default text.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _OperationTypeBulkActionActivateOperationSelectionValidation,
                        ScopeCode = SentenceSourceType.ScreenSentence,
                        DefaultValue = new StringValueWrapper(_OperationTypeBulkActionActivateOperationSelectionValidation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Success text for the bulk activation; it pairs with the empty-selection check above.
            /// </summary>
            private static string _OperationTypeBulkActionActivateOperationSuccess = "Community.Operations.OperationsMessages.OperationTypeBulkActionActivateOperationSuccess";
            private static string _OperationTypeBulkActionActivateOperationSuccess_DefaultValue = "Business Operation Types activated successfully";
            public static TranslatorValueWrapper OperationTypeBulkActionActivateOperationSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _OperationTypeBulkActionActivateOperationSuccess,
                        ScopeCode = SentenceSourceType.ScreenSentence,
                        DefaultValue = new StringValueWrapper(_OperationTypeBulkActionActivateOperationSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Deactivation success and its selection check below form the same pair as activation,
            /// each under its own key.
            /// </summary>
            private static string _OperationTypeBulkActionDeactivateOperationSuccess = "Community.Operations.OperationsMessages.OperationTypeBulkActionDeactivateOperationSuccess";
            private static string _OperationTypeBulkActionDeactivateOperationSuccess_DefaultValue = "Business Operation Types deactivated successfully";
            public static TranslatorValueWrapper OperationTypeBulkActionDeactivateOperationSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _OperationTypeBulkActionDeactivateOperationSuccess,
                        ScopeCode = SentenceSourceType.ScreenSentence,
                        DefaultValue = new StringValueWrapper(_OperationTypeBulkActionDeactivateOperationSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Empty-selection text for bulk deactivation, the counterpart of the activation check.
            /// </summary>
            private static string _OperationTypeBulkActionDeactivateOperationSelectionValidation = "Community.Operations.OperationsMessages.OperationTypeBulkActionDeactivateOperationSelectionValidation";
            private static string _OperationTypeBulkActionDeactivateOperationSelectionValidation_DefaultValue = "Please select a business operation type to deactivate";
            public static TranslatorValueWrapper OperationTypeBulkActionDeactivateOperationSelectionValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _OperationTypeBulkActionDeactivateOperationSelectionValidation,
                        ScopeCode = SentenceSourceType.ScreenSentence,
                        DefaultValue = new StringValueWrapper(_OperationTypeBulkActionDeactivateOperationSelectionValidation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Delete success text; the key repeats OperationTypes in both the action name and the
            /// suffix.
            /// </summary>
            private static string _OperationTypeBulkActionDeleteOperationTypesSuccess = "Community.Operations.OperationsMessages.OperationTypeBulkActionDeleteOperationTypesSuccess";
            private static string _OperationTypeBulkActionDeleteOperationTypesSuccess_DefaultValue = "Business Operation Types deleted successfully";
            public static TranslatorValueWrapper OperationTypeBulkActionDeleteOperationTypesSuccess
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _OperationTypeBulkActionDeleteOperationTypesSuccess,
                        ScopeCode = SentenceSourceType.ScreenSentence,
                        DefaultValue = new StringValueWrapper(_OperationTypeBulkActionDeleteOperationTypesSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Empty-selection text for bulk deletion, completing the three bulk actions, each with
            /// a success text and a selection check.
            /// </summary>
            private static string _OperationTypeBulkActionDeleteOperationTypesSelectionValidation = "Community.Operations.OperationsMessages.OperationTypeBulkActionDeleteOperationTypesSelectionValidation";
            private static string _OperationTypeBulkActionDeleteOperationTypesSelectionValidation_DefaultValue = "Please select a business operation type to delete";
            public static TranslatorValueWrapper OperationTypeBulkActionDeleteOperationTypesSelectionValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _OperationTypeBulkActionDeleteOperationTypesSelectionValidation,
                        ScopeCode = SentenceSourceType.ScreenSentence,
                        DefaultValue = new StringValueWrapper(_OperationTypeBulkActionDeleteOperationTypesSelectionValidation_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Uniqueness check on the edit screen: the chosen reference for an operation type
            /// already exists.
            /// </summary>
            private static string _OperationTypeEditOperationTypeReferenceAlreadyExists = "Community.Operations.OperationsMessages.OperationTypeEditOperationTypeReferenceAlreadyExists";
            private static string _OperationTypeEditOperationTypeReferenceAlreadyExists_DefaultValue = "The selected reference already exists.";
            public static TranslatorValueWrapper OperationTypeEditOperationTypeReferenceAlreadyExists
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _OperationTypeEditOperationTypeReferenceAlreadyExists,
                        ScopeCode = SentenceSourceType.ScreenSentence,
                        DefaultValue = new StringValueWrapper(_OperationTypeEditOperationTypeReferenceAlreadyExists_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Generic edit failure for an operation type whose values were not set properly, with
            /// no field named in the text.
            /// </summary>
            private static string _OperationTypeEditOperationTypeNotSetProperly = "Community.Operations.OperationsMessages.OperationTypeEditOperationTypeNotSetProperly";
            private static string _OperationTypeEditOperationTypeNotSetProperly_DefaultValue = "The operation type wasn't set properly.";
            public static TranslatorValueWrapper OperationTypeEditOperationTypeNotSetProperly
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _OperationTypeEditOperationTypeNotSetProperly,
                        ScopeCode = SentenceSourceType.ScreenSentence,
                        DefaultValue = new StringValueWrapper(_OperationTypeEditOperationTypeNotSetProperly_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Keyed under the Operations prefix but about public operations: the text reports an
            /// error while selecting the owner company.
            /// </summary>
            private static string _PublicOperationEditSelectionError = "Community.Operations.OperationsMessages.PublicOperationEditSelectionError";
            private static string _PublicOperationEditSelectionError_DefaultValue = "Error selecting the owner company";
            public static TranslatorValueWrapper PublicOperationEditSelectionError
            {
                get { return new TranslatorValueWrapper { ScreenCode = _PublicOperationEditSelectionError, ScopeCode = SentenceSourceType.ScreenSentence, DefaultValue = new StringValueWrapper(_PublicOperationEditSelectionError_DefaultValue) }; }
            }

            /// <summary>
            /// Default-culture rule: an operation type needs both Name and Description in the
            /// default language, named in the text as 'en' (English).
            /// </summary>
            private static string _OperationTypeEditNoValueForDefaultCulture = "Community.Operations.OperationsMessages.OperationTypeEditNoValueForDefaultCulture";
            private static string _OperationTypeEditNoValueForDefaultCulture_DefaultValue = "The operation type Name and Description must be defined in default language 'en' (English).";
            public static TranslatorValueWrapper OperationTypeEditNoValueForDefaultCulture
            {
                get { return new TranslatorValueWrapper { ScreenCode = _OperationTypeEditNoValueForDefaultCulture, ScopeCode = SentenceSourceType.ScreenSentence, DefaultValue = new StringValueWrapper(_OperationTypeEditNoValueForDefaultCulture_DefaultValue) }; }
            }
        }
        public static partial class RidesMessages
        {
            /// <summary>
            /// Builds a wrapper for the ride-authorization selection check from the
            /// _RideEditAuthorizeRideSelectionValidation key and its matching default-text field,
            /// with the same screen-sentence scope as every other getter here.
            /// </summary>
            public static TranslatorValueWrapper RideEditAuthorizeRideSelectionValidation
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RideEditAuthorizeRideSelectionValidation,
                        ScopeCode = SentenceSourceType.ScreenSentence,
                        DefaultValue = new StringValueWrapper(_RideEditAuthorizeRideSelectionValidation_DefaultValue)
                    };
                }
            }
        }
    }
}
