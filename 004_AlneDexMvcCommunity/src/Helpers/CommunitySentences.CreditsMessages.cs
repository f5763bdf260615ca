/*
 * Defines translator sentences for company and credits messages. Each message is a pair of private
 * static strings: a lookup key, and an English default text in a field with the same name plus
 * _DefaultValue. A public static property joins each pair into a TranslatorValueWrapper. Every
 * getter shown builds a new wrapper on each read, with ScreenCode set to the key, ScopeCode set to
 * SentenceTypeDataContract.TextSimple, and DefaultValue set to a new StringValueWrapper around the
 * default text. A consumer therefore gets both the key and a fallback text in one object. The
 * static field initializers run before any property is first read, so no call order is needed.
 */
namespace AlneDex.Mvc.Community.Helpers
{
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.Translator.Services.Contracts.Core;

    /// <summary>
    /// Translator Sentences for the Community module.
    /// </summary>
    public static partial class CommunitySentences
    {
        /// <summary>
        /// Company-specific messages.
        /// </summary>
        public static partial class CompanyMessages
        {
            /// <summary>
            /// Companies messages.
            /// </summary>
            private static string _TXT_COMPANY_TYPE_PROFILE_CREATED_SUCCESSFULY = "Community.Companies.CompanyMessages.TXT_COMPANY_TYPE_PROFILE_CREATED_SUCCESSFULY";

            /// <summary>
            /// Each default sits right after its key and shares the key field's name with a
            /// _DefaultValue suffix. The getters choose both fields by name, so renaming one field
            /// of a pair breaks compilation wherever a property still uses the old name.
            /// </summary>
            private static string _TXT_COMPANY_TYPE_PROFILE_CREATED_SUCCESSFULY_DefaultValue = "Company Type Profile Saved Successfuly";

            /// <summary>
            /// Every key in CompanyMessages is "Community.Companies.CompanyMessages." followed by
            /// the field name without its leading underscore. Keeping that pattern for new pairs
            /// keeps keys unique within this class. Changing an existing key string means any
            /// translation held under the old string no longer matches it.
            /// </summary>
            private static string _TXT_COMPANY_TYPE_PROFILE_ALREADY_EXISTS = "Community.Companies.CompanyMessages.TXT_COMPANY_TYPE_PROFILE_ALREADY_EXISTS";

            /// <summary>
            /// This text has no {n} placeholders, so it is a complete sentence and needs no
            /// formatting arguments.
            /// </summary>
            private static string _TXT_COMPANY_TYPE_PROFILE_ALREADY_EXISTS_DefaultValue = "There is already a Company Type Profile with that reference";

            /// <summary>
            /// This key differs from the profile key above only by the missing PROFILE segment, so
            /// the two successes stay separate translation entries.
            /// </summary>
            private static string _TXT_COMPANY_TYPE_CREATED_SUCCESSFULY = "Community.Companies.CompanyMessages.TXT_COMPANY_TYPE_CREATED_SUCCESSFULY";

            /// <summary>
            /// The default spells the word as "Successfuly", the same way as in the key. Editing
            /// only the text leaves the key as it is, so existing lookups keep working.
            /// </summary>
            private static string _TXT_COMPANY_TYPE_CREATED_SUCCESSFULY_DefaultValue = "Company Type Saved Successfuly";

            private static string _TXT_COMPANY_TYPE_ALREADY_EXISTS = "Community.Companies.CompanyMessages.TXT_COMPANY_TYPE_ALREADY_EXISTS";

            /// <summary>
            /// This text mirrors the profile "already exists" text but uses its own key, so each
            /// can be translated on its own.
            /// </summary>
            private static string _TXT_COMPANY_TYPE_ALREADY_EXISTS_DefaultValue = "There is already a Company Type with that reference";

            private static string _ErrorGettingFenlalioTrustDocument = "Community.Companies.CompanyMessages.ErrorGettingFenlalioTrustDocument";

            /// <summary>
            /// The text ends in an ellipsis, not a placeholder, so no document name or error detail
            /// is put into it.
            /// </summary>
            private static string _ErrorGettingFenlalioTrustDocument_DefaultValue = "An unexpected error occurred while downloading the document...";

            private static string _AddExistingField = "Community.Companies.CompanyMessages.AddExistingField";

            /// <summary>
            /// The "existing" and "customized" field labels are separate keys, so a translation can
            /// word the two choices differently.
            /// </summary>
            private static string _AddExistingField_DefaultValue = "Add an existing field";

            private static string _AddCustomizedField = "Community.Companies.CompanyMessages.AddCustomizedField";

            private static string _AddCustomizedField_DefaultValue = "Add a customized field";

            private static string _NewRegion = "Community.Companies.CompanyMessages.NewRegion";

            /// <summary>
            /// A short label with no placeholders; it is usable as is for a new region entry.
            /// </summary>
            private static string _NewRegion_DefaultValue = "New Region";

            private static string _CompanyRegistryConfigSavedSuccess = "Community.Companies.CompanyMessages.CompanyRegistryConfigSavedSuccess";

            private static string _CompanyRegistryConfigSavedSuccess_DefaultValue = "Configuration successfully saved.";

            private static string _InvitationCodeOption1 = "Community.Companies.CompanyMessages.InvitationCodeOption1";

            /// <summary>
            /// Option 1 and option 2 are independent keys, each with its own default. The numbers
            /// belong to the key strings, so swapping the two texts here does not swap any
            /// translations held under those keys.
            /// </summary>
            private static string _InvitationCodeOption1_DefaultValue = "I dont have any code.";

            private static string _InvitationCodeOption2 = "Community.Companies.CompanyMessages.InvitationCodeOption2";

            private static string _InvitationCodeOption2_DefaultValue = "I've been invited by another company and I have a code.";

            private static string _AddExistingDoc = "Community.Companies.CompanyMessages.AddExistingDoc";

            /// <summary>
            /// This pairs with the customized-document text below in the same way the field labels
            /// above do: one key per choice.
            /// </summary>
            private static string _AddExistingDoc_DefaultValue = "Select an existing document type";

            private static string _AddCustomizedDoc = "Community.Companies.CompanyMessages.AddCustomizedDoc";

            private static string _AddCustomizedDoc_DefaultValue = "Add a customized document";

            private static string _AllCountries = "Community.Companies.CompanyMessages.AllCountries";

            /// <summary>
            /// This is a label with no placeholder. It names the case that covers every country, so
            /// it takes no country argument.
            /// </summary>
            private static string _AllCountries_DefaultValue = "All Countries";

            private static string _CannotEditAdminDoc = "Community.Companies.CompanyMessages.CannotEditAdminDoc";

            private static string _CannotEditAdminDoc_DefaultValue = "Cannot edit an administrative document template";

            private static string _imp_err_duplicateVat = "Community.Companies.CompanyMessages.imp_err_duplicateVat";

            /// <summary>
            /// This is a composite format string with one slot. Formatting it with "12345" as the
            /// only argument gives "VAT 12345 was found more than once." A translation must keep
            /// {0}, or the value disappears from the message.
            /// </summary>
            private static string _imp_err_duplicateVat_DefaultValue = "VAT {0} was found more than once.";

            private static string _imp_err_companyWithVatExists = "Community.Companies.CompanyMessages.imp_err_companyWithVatExists";

            /// <summary>
            /// This takes one argument, as the duplicate text above does. With "12345" it reads "A
            /// company with VAT 12345 already exists in the database." A literal brace in a
            /// translation would have to be doubled as {{ or }} for string.Format to accept it.
            /// </summary>
            private static string _imp_err_companyWithVatExists_DefaultValue = "A company with VAT {0} already exists in the database.";

            private static string _imp_err_unableToLoadExcelFile = "Community.Companies.CompanyMessages.imp_err_unableToLoadExcelFile";

            /// <summary>
            /// The import error texts share the imp_err_ prefix in both field name and key, which
            /// groups them under one naming scheme.
            /// </summary>
            private static string _imp_err_unableToLoadExcelFile_DefaultValue = "Error loading the excel file.";

            private static string _imp_err_unableToGetConfigurationFile = "Community.Companies.CompanyMessages.imp_err_unableToGetConfigurationFile";

            private static string _imp_err_unableToGetConfigurationFile_DefaultValue = "Error retrieving configuration file.";

            private static string _imp_err_noCompaniesToImport = "Community.Companies.CompanyMessages.imp_err_noCompaniesToImport";

            /// <summary>
            /// This text takes no arguments. It describes an empty import, so no count is
            /// substituted into it.
            /// </summary>
            private static string _imp_err_noCompaniesToImport_DefaultValue = "No company information was found to import.";

            // ReSharper disable once InconsistentNaming
            private static string _imp_err_ParentCompanyDoesntExist = "Community.Companies.CompanyMessages.imp_err_ParentCompanyDoesntExist";

            /// <summary>
            /// The field name keeps the capital P shown in the key, which the existing suppression
            /// above accepts. Renaming the field would not change the key string unless that string
            /// is edited too.
            /// </summary>
            private static string _imp_err_ParentCompanyDoesntExist_DefaultValue = "Parent Company doesn't exist.";

            private static string _CompanyActivationSuccess = "Community.Companies.CompanyMessages.CompanyActivationSuccess";

            /// <summary>
            /// Activation and deactivation success texts are separate pairs further down. Neither
            /// reuses the other's key.
            /// </summary>
            private static string _CompanyActivationSuccess_DefaultValue = "Company activated successfully.";

            private static string _CompanyActivationExceptionError = "Community.Companies.CompanyMessages.CompanyActivationExceptionError";

            /// <summary>
            /// This is a long sentence with no placeholders, so no exception detail is put into the
            /// text.
            /// </summary>
            private static string _CompanyActivationExceptionError_DefaultValue = "There was a problem while activating the company. Please try again. If the problem continues please contact support.";

            private static string _CompanyActivationCompanyDoesntExist = "Community.Companies.CompanyMessages.CompanyActivationCompanyDoesntExist";

            private static string _CompanyActivationCompanyDoesntExist_DefaultValue = "This company doesn't exist!";

            private static string _CompanyActivationCompanyVatAndPciCodeAlreadyExists = "Community.Companies.CompanyMessages.CompanyActivationCompanyVatAndPciCodeAlreadyExists";

            /// <summary>
            /// This needs two arguments in order: {0} is the fiscal id and {1} is the PCI code.
            /// With "12345" and "X9" it reads "The Fiscal Id 12345 with the PCI Code X9 already
            /// exists. Please update these fields." A translation may move the slots but must keep
            /// both.
            /// </summary>
            private static string _CompanyActivationCompanyVatAndPciCodeAlreadyExists_DefaultValue = "The Fiscal Id {0} with the PCI Code {1} already exists. Please update these fields.";

            private static string _CompanyActivationCompanyVatAlreadyExists = "Community.Companies.CompanyMessages.CompanyActivationCompanyVatAlreadyExists";

            /// <summary>
            /// This is the one-argument form of the text above. Passing two arguments still works
            /// with string.Format, because extra arguments are ignored.
            /// </summary>
            private static string _CompanyActivationCompanyVatAlreadyExists_DefaultValue = "The Fiscal Id {0} already exists. Please update this field.";

            private static string _CompanyActivationCompanyNameAlreadyExists = "Community.Companies.CompanyMessages.CompanyActivationCompanyNameAlreadyExists";

            /// <summary>
            /// {0} takes the company name. A name that contains braces is safe as an argument,
            /// because only the format string is parsed for placeholders.
            /// </summary>
            private static string _CompanyActivationCompanyNameAlreadyExists_DefaultValue = "The Company Name {0} already exists. Please update this field.";

            private static string _CompanyActivationCompanyAlreadyExists = "Community.Companies.CompanyMessages.CompanyActivationCompanyAlreadyExists";

            /// <summary>
            /// This is the general form with no placeholder, for when no single field is named.
            /// </summary>
            private static string _CompanyActivationCompanyAlreadyExists_DefaultValue = "This company already exists. Please update the fields";

            private static string _CompanyDeactivationSuccess = "Community.Companies.CompanyMessages.CompanyDeactivationSuccess";

            private static string _CompanyDeactivationSuccess_DefaultValue = "Company deactivated successfully.";

            private static string _CompanyDeactivationExceptionError = "Community.Companies.CompanyMessages.CompanyDeactivationExceptionError";

            /// <summary>
            /// This has the same wording pattern as the activation error text, but under its own
            /// key.
            /// </summary>
            private static string _CompanyDeactivationExceptionError_DefaultValue = "There was a problem while deactivating the company. Please try again. If the problem continues please contact support.";

            private static string _CompanyDeactivationSufixName = "Community.Companies.CompanyMessages.CompanyDeactivationSufixName";

            /// <summary>
            /// The text has no leading space. Any code that joins it to other text must supply its
            /// own separator.
            /// </summary>
            private static string _CompanyDeactivationSufixName_DefaultValue = "(NOT ACTIVE)";

            private static string _CompanyRegistrationConfirmationSavedUnsuccess = "Community.Companies.CompanyMessages.CompanyRegistrationConfirmationSavedUnsuccess";

            /// <summary>
            /// This is a generic failure text with no placeholders.
            /// </summary>
            private static string _CompanyRegistrationConfirmationSavedUnsuccess_DefaultValue = "An error has occurred. Please try again later!";

            private static string _CompaniesFormTemplateToExcelSheetName = "Community.Companies.CompanyMessages.CompaniesFormTemplateToExcelSheetName";

            /// <summary>
            /// The sheet name and the main title below both default to "Companies" but use distinct
            /// keys, so a translation can give them different wording.
            /// </summary>
            private static string _CompaniesFormTemplateToExcelSheetName_DefaultValue = "Companies";

            private static string _CompaniesFormTemplateToExcelMainTitle = "Community.Companies.CompanyMessages.CompaniesFormTemplateToExcelMainTitle";

            private static string _CompaniesFormTemplateToExcelMainTitle_DefaultValue = "Companies";

            private static string _CompaniesFormTemplateToExcelHelpMandatoryMessage = "Community.Companies.CompanyMessages.CompaniesFormTemplateToExcelHelpMandatoryMessage";

            /// <summary>
            /// The text names green column headings, so it stays accurate only while the template's
            /// mandatory headings are green.
            /// </summary>
            private static string _CompaniesFormTemplateToExcelHelpMandatoryMessage_DefaultValue = "Green Columns are Mandatory. Please fill in all the fields that contain the column headings in green.";

            private static string _CompaniesFormTemplateToExcelHelpOptionalMessage = "Community.Companies.CompanyMessages.CompaniesFormTemplateToExcelHelpOptionalMessage";

            /// <summary>
            /// This text describes a rule for orange headings: once one orange field in a row is
            /// filled, all orange fields in that row must be filled.
            /// </summary>
            private static string _CompaniesFormTemplateToExcelHelpOptionalMessage_DefaultValue = "The fields with the header column in orange are not mandatory, but if you place a value in one of these fields, all others in the same line and with the orange headers must be properly filled. ";

            private static string _CompaniesImportFileNotSupported = "Community.Companies.CompanyMessages.CompaniesImportFileNotSupported";

            /// <summary>
            /// The text names only .xls and .xlsx, so it describes exactly two accepted extensions.
            /// </summary>
            private static string _CompaniesImportFileNotSupported_DefaultValue = "Only excel file (.xls or .xlsx) is supported";

            private static string _CompaniesImportFileError = "Community.Companies.CompanyMessages.CompaniesImportFileError";

            private static string _CompaniesImportFileError_DefaultValue = "There was a problem processing the file. Please try again.";

            private static string _CompaniesImportError = "Community.Companies.CompanyMessages.CompaniesImportError";

            /// <summary>
            /// This has no placeholders. It tells the user to retry and then to contact an
            /// administrator.
            /// </summary>
            private static string _CompaniesImportError_DefaultValue = "An error occurred during the upload process. Wait a moment and try again after, if the error persists contact the System Administrator";

            private static string _CompaniesImportSuccess = "Community.Companies.CompanyMessages.CompaniesImportSuccess";

            /// <summary>
            /// This takes one argument, the count. Formatting it with 12 gives "File successfully
            /// uploaded. 12 companies loaded successfully". The wording is plural even for 1.
            /// </summary>
            private static string _CompaniesImportSuccess_DefaultValue = "File successfully uploaded. {0} companies loaded successfully";

            private static string _CompaniesImportExcelTemplateMismatch = "Community.Companies.CompanyMessages.CompaniesImportExcelTemplateMismatch";

            /// <summary>
            /// This is a plain sentence. It asks the user to export the template again rather than
            /// naming the mismatching column.
            /// </summary>
            private static string _CompaniesImportExcelTemplateMismatch_DefaultValue = "The uploaded Excel file does not match the current Company Registration form. Please export the template again";

            private static string _CompaniesImportSuccessEvent = "Community.Companies.CompanyMessages.CompaniesImportSuccessEvent";

            /// <summary>
            /// This needs four arguments in order: import kind, line count, user, and time. With
            /// "Buyers", 40, "jdoe" and "10:00" it reads "Successful Buyers batch import with 40
            /// lines of data uploaded. Uploaded by user jdoe at 10:00."
            /// </summary>
            private static string _CompaniesImportSuccessEvent_DefaultValue = "Successful {0} batch import with {1} lines of data uploaded. Uploaded by user {2} at {3}.";

            private static string _CompaniesImportUnsuccessfulEvent = "Community.Companies.CompanyMessages.CompaniesImportUnsuccessfulEvent";

            /// <summary>
            /// {1} sits between two sentences with spaces on both sides. An empty string for {1}
            /// therefore leaves two spaces after "import." Arguments 0, 2 and 3 fill the same slots
            /// as in the success event text.
            /// </summary>
            private static string _CompaniesImportUnsuccessfulEvent_DefaultValue = "Unsuccessful {0} batch import. {1} Uploaded by user {2} at {3}.";

            private static string _CompaniesBuyersFileName = "Community.Companies.CompanyMessages.CompaniesBuyersFileName";

            /// <summary>
            /// The default is a bare name with no extension, so any file extension has to come from
            /// somewhere other than this text.
            /// </summary>
            private static string _CompaniesBuyersFileName_DefaultValue = "BuyersCompanyFormTemplate";

            private static string _CompaniesSuppliersFileName = "Community.Companies.CompanyMessages.CompaniesSuppliersFileName";

            /// <summary>
            /// This is the supplier counterpart of the buyers name, and it also has no extension.
            /// </summary>
            private static string _CompaniesSuppliersFileName_DefaultValue = "SuppliersCompanyFormTemplate";

            private static string _CompanyRegistryConfigOptionIsRequired = "Community.Companies.CompanyMessages.CompanyRegistryConfigOptionIsRequired";

            /// <summary>
            /// This is a short validation text with no placeholder. It does not say which option is
            /// required.
            /// </summary>
            private static string _CompanyRegistryConfigOptionIsRequired_DefaultValue = "An Option Is Required";

            private static string _NewField = "Community.Companies.CompanyMessages.NewField";

            /// <summary>
            /// This parallels NewRegion: a plain label for a newly added item.
            /// </summary>
            private static string _NewField_DefaultValue = "New Field";

            private static string _CompanyBuyerImpliesVatAsTypeOfDocument = "Community.Companies.CompanyMessages.CompanyBuyerImpliesVatAsTypeOfDocument";

            /// <summary>
            /// The text holds a typographic apostrophe (U+2019), not an ASCII quote. The source
            /// file's encoding must keep that character, or the default will show a replacement
            /// symbol.
            /// </summary>
            private static string _CompanyBuyerImpliesVatAsTypeOfDocument_DefaultValue = "It’s mandatory to select VAT option as Type of Contract.";

            private static string _MemberAcceptedEvent = "Community.Companies.CompanyMessages.MemberAcceptedEvent";

            /// <summary>
            /// This takes {0} for the member and {1} for the company group. With "Acme" and "North"
            /// it reads "Member Acme have accepted participation in company group North".
            /// </summary>
            private static string _MemberAcceptedEvent_DefaultValue = "Member {0} have accepted participation in company group {1}";

            private static string _MemberRejectedEvent = "Community.Companies.CompanyMessages.MemberRejectedEvent";

            /// <summary>
            /// This adds {2} for the justification after the same two slots as the accepted text.
            /// All three arguments must be given, or string.Format throws a FormatException.
            /// </summary>
            private static string _MemberRejectedEvent_DefaultValue = "Member {0} have rejected participation in company group {1} with justification: {2}";

            private static string _IndigenousPeopleMinimum5chars = "Community.Companies.CompanyMessages.IndigenousPeopleMinimum5chars";

            /// <summary>
            /// The minimum of 5 appears in both the key and the text. Changing the wording to
            /// another number means editing the text, and also the key if the name should match,
            /// which makes it a different translation entry.
            /// </summary>
            private static string _IndigenousPeopleMinimum5chars_DefaultValue = "The field Indigenous people must have a minimum of 5 characters.";

            private static string _RromPeopleMinimum5chars = "Community.Companies.CompanyMessages.RromPeopleMinimum5chars";

            /// <summary>
            /// This has the same 5-character rule as the field above. The default holds a double
            /// space after "people", and translations keep whatever spacing they are given.
            /// </summary>
            private static string _RromPeopleMinimum5chars_DefaultValue = "The field Rrom people  must have a minimum of 5 characters.";

            private static string _NARPOptionsMandatory = "Community.Companies.CompanyMessages.NARPOptionsMandatory";

            /// <summary>
            /// This contains the same typographic apostrophe as the VAT text above, so the same
            /// encoding rule applies.
            /// </summary>
            private static string _NARPOptionsMandatory_DefaultValue = "It is mandatory to fill one of the NARP’s field options";

            private static string _PCICodeMandatory = "Community.Companies.CompanyMessages.PCICodeMandatory";

            /// <summary>
            /// This is one of three mandatory-field texts that end the class. Each has its own key
            /// and no placeholders.
            /// </summary>
            private static string _PCICodeMandatory_DefaultValue = "PCI Code is mandatory.";

            private static string _RegisteredInSGRMandatory = "Community.Companies.CompanyMessages.RegisteredInSGRMandatory";

            /// <summary>
            /// "SGR" appears in both the key and the text as given. No argument is substituted.
            /// </summary>
            private static string _RegisteredInSGRMandatory_DefaultValue = "Registered in SGR is mandatory.";

            private static string _SGRPCICodeMandatory = "Community.Companies.CompanyMessages.SGRPCICodeMandatory";

            /// <summary>
            /// This is the last pair in CompanyMessages. Its key joins the SGR and PCI parts
            /// without a separator, exactly as the field name does.
            /// </summary>
            private static string _SGRPCICodeMandatory_DefaultValue = "SGR PCI Code is mandatory.";

            /// <summary>
            /// Sheet name on the Excel file for Import Template
            /// </summary>
            public static TranslatorValueWrapper CompaniesFormTemplateToExcelSheetName
            {
                // Every read of this property runs the getter and creates a new wrapper. Two reads
                // never return the same instance, so changing one wrapper does not affect later
                // reads.
                get
                {
                    // The object initializer sets exactly three members. Any other member of
                    // TranslatorValueWrapper keeps whatever value its constructor gives it.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CompaniesFormTemplateToExcelSheetName,
                        ScopeCode = SentenceTypeDataContract.TextSimple,
                        DefaultValue = new StringValueWrapper(_CompaniesFormTemplateToExcelSheetName_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Main title on the Excel file for Import Template
            /// </summary>
            public static TranslatorValueWrapper CompaniesFormTemplateToExcelMainTitle
            {
                // This builds the same kind of wrapper as the sheet name. Only the key differs, so
                // the two can resolve to different texts.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CompaniesFormTemplateToExcelMainTitle,
                        ScopeCode = SentenceTypeDataContract.TextSimple,
                        DefaultValue = new StringValueWrapper(_CompaniesFormTemplateToExcelMainTitle_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Help message on the Excel file for Import Template about Mandatory Fields
            /// </summary>
            public static TranslatorValueWrapper CompaniesFormTemplateToExcelHelpMandatoryMessage
            {
                get
                {
                    // The long help text is wrapped as is. The wrapper does not split, trim or
                    // shorten it.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CompaniesFormTemplateToExcelHelpMandatoryMessage,
                        ScopeCode = SentenceTypeDataContract.TextSimple,
                        DefaultValue = new StringValueWrapper(_CompaniesFormTemplateToExcelHelpMandatoryMessage_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Help message on the Excel file for Import Template about Optional Fields
            /// </summary>
            public static TranslatorValueWrapper CompaniesFormTemplateToExcelHelpOptionalMessage
            {
                get
                {
                    // The default value passes the optional help text, including its final
                    // characters, straight into StringValueWrapper.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CompaniesFormTemplateToExcelHelpOptionalMessage,
                        ScopeCode = SentenceTypeDataContract.TextSimple,
                        DefaultValue = new StringValueWrapper(_CompaniesFormTemplateToExcelHelpOptionalMessage_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Message shown when file format is not supported for the upload process
            /// </summary>
            public static TranslatorValueWrapper CompaniesImportFileNotSupported
            {
                get
                {
                    // The message takes no arguments, so a caller can show it directly without
                    // formatting.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CompaniesImportFileNotSupported,
                        ScopeCode = SentenceTypeDataContract.TextSimple,
                        DefaultValue = new StringValueWrapper(_CompaniesImportFileNotSupported_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Message shown when the excel file cannot be loaded
            /// </summary>
            public static TranslatorValueWrapper CompaniesImportFileError
            {
                get
                {
                    // Despite the summary above, this uses the key and text for a general
                    // processing problem, not the imp_err_ "unable to load" pair.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CompaniesImportFileError,
                        ScopeCode = SentenceTypeDataContract.TextSimple,
                        DefaultValue = new StringValueWrapper(_CompaniesImportFileError_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Message shown when the batch import process fails
            /// </summary>
            public static TranslatorValueWrapper CompaniesImportError
            {
                get
                {
                    // This uses the upload-process error text, which has no placeholders.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CompaniesImportError,
                        ScopeCode = SentenceTypeDataContract.TextSimple,
                        DefaultValue = new StringValueWrapper(_CompaniesImportError_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Message shown when the batch import process is successful
            /// </summary>
            public static TranslatorValueWrapper CompaniesImportSuccess
            {
                // Callers of this wrapper must supply one argument, the number of companies, when
                // they format the resolved text.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CompaniesImportSuccess,
                        ScopeCode = SentenceTypeDataContract.TextSimple,
                        DefaultValue = new StringValueWrapper(_CompaniesImportSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Message shown when the batch file does not correspond to the configured fields
            /// </summary>
            public static TranslatorValueWrapper CompaniesImportExcelTemplateMismatch
            {
                get
                {
                    // This wraps the template-mismatch text. It takes no arguments.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CompaniesImportExcelTemplateMismatch,
                        ScopeCode = SentenceTypeDataContract.TextSimple,
                        DefaultValue = new StringValueWrapper(_CompaniesImportExcelTemplateMismatch_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Message shown when the batch import process is successful
            /// </summary>
            public static TranslatorValueWrapper CompaniesImportSuccessEvent
            {
                // The summary calls this a shown message, but the wrapped text is the
                // four-argument event line. Callers must pass kind, line count, user and time, in
                // that order.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CompaniesImportSuccessEvent,
                        ScopeCode = SentenceTypeDataContract.TextSimple,
                        DefaultValue = new StringValueWrapper(_CompaniesImportSuccessEvent_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Message shown when the batch import process is unsuccessful
            /// </summary>
            public static TranslatorValueWrapper CompaniesImportUnsuccessfulEvent
            {
                // This pairs with the success event above and needs the same four argument
                // positions. Here {1} holds the extra detail.
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CompaniesImportUnsuccessfulEvent,
                        ScopeCode = SentenceTypeDataContract.TextSimple,
                        DefaultValue = new StringValueWrapper(_CompaniesImportUnsuccessfulEvent_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// File name of the Buyers Template
            /// </summary>
            public static TranslatorValueWrapper CompaniesBuyersFileName
            {
                get
                {
                    // This wraps the buyers template name, with no extension.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CompaniesBuyersFileName,
                        ScopeCode = SentenceTypeDataContract.TextSimple,
                        DefaultValue = new StringValueWrapper(_CompaniesBuyersFileName_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// File name of the Suppliers Template
            /// </summary>
            public static TranslatorValueWrapper CompaniesSuppliersFileName
            {
                get
                {
                    // This is the same construction as the buyers name, pointing at the suppliers
                    // pair.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CompaniesSuppliersFileName,
                        ScopeCode = SentenceTypeDataContract.TextSimple,
                        DefaultValue = new StringValueWrapper(_CompaniesSuppliersFileName_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Validation message about An Option being required.
            /// </summary>
            public static TranslatorValueWrapper CompanyRegistryConfigOptionIsRequired
            {
                get
                {
                    // This wraps the option-required text. Its scope is TextSimple, the same as
                    // every other property shown.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CompanyRegistryConfigOptionIsRequired,
                        ScopeCode = SentenceTypeDataContract.TextSimple,
                        DefaultValue = new StringValueWrapper(_CompanyRegistryConfigOptionIsRequired_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Label for a new field.
            /// </summary>
            public static TranslatorValueWrapper NewField
            {
                get
                {
                    // This wraps the NewField pair. The new wrapper holds a fresh
                    // StringValueWrapper each time.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _NewField,
                        ScopeCode = SentenceTypeDataContract.TextSimple,
                        DefaultValue = new StringValueWrapper(_NewField_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Validation message about the buyer type impling VAT as type o document
            /// </summary>
            public static TranslatorValueWrapper CompanyBuyerImpliesVatAsTypeOfDocument
            {
                get
                {
                    // The wrapped text contains a non-ASCII apostrophe. It passes through
                    // unchanged into StringValueWrapper.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CompanyBuyerImpliesVatAsTypeOfDocument,
                        ScopeCode = SentenceTypeDataContract.TextSimple,
                        DefaultValue = new StringValueWrapper(_CompanyBuyerImpliesVatAsTypeOfDocument_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Event that triggers when user joins a group
            /// </summary>
            public static TranslatorValueWrapper MemberAcceptedEvent
            {
                get
                {
                    // Callers must format the resolved text with two arguments: member, then
                    // group.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MemberAcceptedEvent,
                        ScopeCode = SentenceTypeDataContract.TextSimple,
                        DefaultValue = new StringValueWrapper(_MemberAcceptedEvent_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Event that triggers when user rejects a group
            /// </summary>
            public static TranslatorValueWrapper MemberRejectedEvent
            {
                get
                {
                    // This needs three arguments: member, group and justification. The third is
                    // required even when the justification is empty.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _MemberRejectedEvent,
                        ScopeCode = SentenceTypeDataContract.TextSimple,
                        DefaultValue = new StringValueWrapper(_MemberRejectedEvent_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Validation message: The field Indigenous people must have a minimum of 5 characters.
            /// </summary>
            public static TranslatorValueWrapper IndigenousPeopleMinimum5chars
            {
                get
                {
                    // This wraps the Indigenous-people validation text, which takes no arguments.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _IndigenousPeopleMinimum5chars,
                        ScopeCode = SentenceTypeDataContract.TextSimple,
                        DefaultValue = new StringValueWrapper(_IndigenousPeopleMinimum5chars_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Validation message: The field Rrom people must have a minimum of 5 characters.
            /// </summary>
            public static TranslatorValueWrapper RromPeopleMinimum5chars
            {
                get
                {
                    // This wraps the Rrom-people text. Its default is carried exactly, including
                    // its spacing.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RromPeopleMinimum5chars,
                        ScopeCode = SentenceTypeDataContract.TextSimple,
                        DefaultValue = new StringValueWrapper(_RromPeopleMinimum5chars_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Validation message: It is mandatory to fill one of the NARP’s field options
            /// </summary>
            public static TranslatorValueWrapper NARPOptionsMandatory
            {
                get
                {
                    // This wraps the NARP text, with the same typographic apostrophe as the VAT
                    // text.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _NARPOptionsMandatory,
                        ScopeCode = SentenceTypeDataContract.TextSimple,
                        DefaultValue = new StringValueWrapper(_NARPOptionsMandatory_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Validation message: PCI Code is mandatory.
            /// </summary>
            public static TranslatorValueWrapper PCICodeMandatory
            {
                get
                {
                    // This wraps the PCI-code text. It is one of the three mandatory-field
                    // properties that end CompanyMessages.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _PCICodeMandatory,
                        ScopeCode = SentenceTypeDataContract.TextSimple,
                        DefaultValue = new StringValueWrapper(_PCICodeMandatory_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Validation message: Registered in SGR is mandatory.
            /// </summary>
            public static TranslatorValueWrapper RegisteredInSGRMandatory
            {
                get
                {
                    // This wraps the SGR registration text.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _RegisteredInSGRMandatory,
                        ScopeCode = SentenceTypeDataContract.TextSimple,
                        DefaultValue = new StringValueWrapper(_RegisteredInSGRMandatory_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Validation message: SGR PCI Code is mandatory.
            /// </summary>
            public static TranslatorValueWrapper SGRPCICodeMandatory
            {
                get
                {
                    // This wraps the SGR PCI-code text, with no placeholders.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _SGRPCICodeMandatory,
                        ScopeCode = SentenceTypeDataContract.TextSimple,
                        DefaultValue = new StringValueWrapper(_SGRPCICodeMandatory_DefaultValue)
                    };
                }
            }
        }

        /// <summary>
        /// Credits-specific messages.
        /// </summary>
        public static partial class CreditsMessages
        {
            /// <summary>
            /// Gets a message to show when the Credit activation from BulkActions is successfull.
            /// </summary>
            public static TranslatorValueWrapper CreditPackBulkActionActivateCreditSuccess
            {
                // The fields named here resolve to members of CreditsMessages or of the enclosing
                // CommunitySentences. CreditsMessages is a sibling of CompanyMessages, not nested
                // in it, so CompanyMessages' private fields are not reachable from here.
                get
                {
                    // This builds the wrapper the same way as the company properties: key,
                    // TextSimple scope, and a new StringValueWrapper around the default.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CreditPackBulkActionActivateCreditSuccess,
                        ScopeCode = SentenceTypeDataContract.TextSimple,
                        DefaultValue = new StringValueWrapper(_CreditPackBulkActionActivateCreditSuccess_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Gets a message to show when the user did't select a credit on the BulkActions
            /// </summary>
            public static TranslatorValueWrapper CreditPackBulkActionActivateCreditSelectionValidation
            {
                // This follows the same naming as the pair above, so its default field is the key
                // field's name plus _DefaultValue.
                get
                {
                    // Each read returns a new wrapper for the selection-validation message, so
                    // callers may change it without affecting other reads.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _CreditPackBulkActionActivateCreditSelectionValidation,
                        ScopeCode = SentenceTypeDataContract.TextSimple,
                        DefaultValue = new StringValueWrapper(_CreditPackBulkActionActivateCreditSelectionValidation_DefaultValue)
                    };
                }
            }
        }
    }
}
