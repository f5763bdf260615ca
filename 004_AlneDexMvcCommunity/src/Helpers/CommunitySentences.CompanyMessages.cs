/*
 * Exposes company-related messages as translator lookup descriptors through read-only static
 * properties. Each getter reads a key field and its matching _DefaultValue field. It returns a new
 * TranslatorValueWrapper whose ScreenCode is the key, whose ScopeCode is MessageText and whose
 * DefaultValue wraps the fallback text. Nothing is cached, so every read allocates a fresh
 * wrapper. Adding a message means providing both fields and a getter whose names all agree.
 */
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Business;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.Mvc.Community.Helpers
{
    public static partial class CommunitySentences
    {
        public static partial class CompanyMessages
        {
            /// <summary>
            /// Every getter in this class refers to its fields by the property name with a leading
            /// underscore, plus a _DefaultValue suffix for the fallback. Renaming a property
            /// therefore means renaming both fields to match, or the class no longer compiles.
            /// </summary>
            public static TranslatorValueWrapper TXT_COMPANY_TYPE_PROFILE_CREATED_SUCCESSFULY { get => new TranslatorValueWrapper { ScreenCode = _TXT_COMPANY_TYPE_PROFILE_CREATED_SUCCESSFULY, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_TXT_COMPANY_TYPE_PROFILE_CREATED_SUCCESSFULY_DefaultValue) }; }
            /// <summary>
            /// This getter has the same shape as the one above. Only the field pair it names
            /// differs.
            /// </summary>
            public static TranslatorValueWrapper TXT_COMPANY_TYPE_PROFILE_ALREADY_EXISTS { get => new TranslatorValueWrapper { ScreenCode = _TXT_COMPANY_TYPE_PROFILE_ALREADY_EXISTS, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_TXT_COMPANY_TYPE_PROFILE_ALREADY_EXISTS_DefaultValue) }; }

            /// <summary>
            /// Across all getters here only ScreenCode and DefaultValue vary. ScopeCode is
            /// SentenceTypeDataContract.MessageText in each one, so the key alone distinguishes one
            /// message from another.
            /// </summary>
            public static TranslatorValueWrapper TXT_COMPANY_TYPE_CREATED_SUCCESSFULY { get => new TranslatorValueWrapper { ScreenCode = _TXT_COMPANY_TYPE_CREATED_SUCCESSFULY, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_TXT_COMPANY_TYPE_CREATED_SUCCESSFULY_DefaultValue) }; }
            public static TranslatorValueWrapper TXT_COMPANY_TYPE_ALREADY_EXISTS { get => new TranslatorValueWrapper { ScreenCode = _TXT_COMPANY_TYPE_ALREADY_EXISTS, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_TXT_COMPANY_TYPE_ALREADY_EXISTS_DefaultValue) }; }

            /// <summary>
            /// Two reads of the same property return distinct wrapper objects that carry the same
            /// values, because a new TranslatorValueWrapper and a new StringValueWrapper are built
            /// on each access.
            /// </summary>
            public static TranslatorValueWrapper ErrorGettingFenlalioTrustDocument { get => new TranslatorValueWrapper { ScreenCode = _ErrorGettingFenlalioTrustDocument, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_ErrorGettingFenlalioTrustDocument_DefaultValue) }; }
            public static TranslatorValueWrapper AddExistingField { get => new TranslatorValueWrapper { ScreenCode = _AddExistingField, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_AddExistingField_DefaultValue) }; }
            public static TranslatorValueWrapper AddCustomizedField { get => new TranslatorValueWrapper { ScreenCode = _AddCustomizedField, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_AddCustomizedField_DefaultValue) }; }
            /// <summary>
            /// The default is wrapped with new StringValueWrapper on each read, so the fallback
            /// passed along is always built from the current value of the _NewRegion_DefaultValue
            /// field.
            /// </summary>
            public static TranslatorValueWrapper NewRegion { get => new TranslatorValueWrapper { ScreenCode = _NewRegion, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_NewRegion_DefaultValue) }; }
            public static TranslatorValueWrapper CompanyRegistryConfigSavedSuccess { get => new TranslatorValueWrapper { ScreenCode = _CompanyRegistryConfigSavedSuccess, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_CompanyRegistryConfigSavedSuccess_DefaultValue) }; }
            /// <summary>
            /// InvitationCodeOption1 and InvitationCodeOption2 read separate field pairs. The
            /// numeric suffix is part of each field name and must be kept on both fields.
            /// </summary>
            public static TranslatorValueWrapper InvitationCodeOption1 { get => new TranslatorValueWrapper { ScreenCode = _InvitationCodeOption1, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_InvitationCodeOption1_DefaultValue) }; }
            public static TranslatorValueWrapper InvitationCodeOption2 { get => new TranslatorValueWrapper { ScreenCode = _InvitationCodeOption2, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_InvitationCodeOption2_DefaultValue) }; }
            public static TranslatorValueWrapper AddExistingDoc { get => new TranslatorValueWrapper { ScreenCode = _AddExistingDoc, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_AddExistingDoc_DefaultValue) }; }
            public static TranslatorValueWrapper AddCustomizedDoc { get => new TranslatorValueWrapper { ScreenCode = _AddCustomizedDoc, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_AddCustomizedDoc_DefaultValue) }; }
            /// <summary>
            /// AllCountries reads its own key and default in this class. It shares nothing with
            /// CountryModelAllRegions in CommonMessages.
            /// </summary>
            public static TranslatorValueWrapper AllCountries { get => new TranslatorValueWrapper { ScreenCode = _AllCountries, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_AllCountries_DefaultValue) }; }
            public static TranslatorValueWrapper CannotEditAdminDoc { get => new TranslatorValueWrapper { ScreenCode = _CannotEditAdminDoc, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_CannotEditAdminDoc_DefaultValue) }; }
            /// <summary>
            /// The imp_err_ getters keep their lower-case prefix as written. Since each field name
            /// mirrors its property name, that exact casing must appear in both fields too.
            /// </summary>
            public static TranslatorValueWrapper imp_err_duplicateVat { get => new TranslatorValueWrapper { ScreenCode = _imp_err_duplicateVat, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_imp_err_duplicateVat_DefaultValue) }; }
            public static TranslatorValueWrapper imp_err_companyWithVatExists { get => new TranslatorValueWrapper { ScreenCode = _imp_err_companyWithVatExists, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_imp_err_companyWithVatExists_DefaultValue) }; }
            /// <summary>
            /// This getter follows the same key-plus-default pattern as the other imp_err_ getters
            /// around it.
            /// </summary>
            public static TranslatorValueWrapper imp_err_unableToLoadExcelFile { get => new TranslatorValueWrapper { ScreenCode = _imp_err_unableToLoadExcelFile, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_imp_err_unableToLoadExcelFile_DefaultValue) }; }
            public static TranslatorValueWrapper imp_err_unableToGetConfigurationFile { get => new TranslatorValueWrapper { ScreenCode = _imp_err_unableToGetConfigurationFile, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_imp_err_unableToGetConfigurationFile_DefaultValue) }; }
            public static TranslatorValueWrapper imp_err_noCompaniesToImport { get => new TranslatorValueWrapper { ScreenCode = _imp_err_noCompaniesToImport, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_imp_err_noCompaniesToImport_DefaultValue) }; }
            public static TranslatorValueWrapper imp_err_ParentCompanyDoesntExist { get => new TranslatorValueWrapper { ScreenCode = _imp_err_ParentCompanyDoesntExist, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_imp_err_ParentCompanyDoesntExist_DefaultValue) }; }
            /// <summary>
            /// The CompanyActivation getters each read their own field pair. Adding another outcome
            /// to this group needs both fields and a getter named consistently with them.
            /// </summary>
            public static TranslatorValueWrapper CompanyActivationSuccess { get => new TranslatorValueWrapper { ScreenCode = _CompanyActivationSuccess, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_CompanyActivationSuccess_DefaultValue) }; }
            public static TranslatorValueWrapper CompanyActivationExceptionError { get => new TranslatorValueWrapper { ScreenCode = _CompanyActivationExceptionError, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_CompanyActivationExceptionError_DefaultValue) }; }
            public static TranslatorValueWrapper CompanyActivationCompanyDoesntExist { get => new TranslatorValueWrapper { ScreenCode = _CompanyActivationCompanyDoesntExist, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_CompanyActivationCompanyDoesntExist_DefaultValue) }; }
            /// <summary>
            /// The long property name is repeated verbatim in both field names it reads. Shortening
            /// it means renaming all three together.
            /// </summary>
            public static TranslatorValueWrapper CompanyActivationCompanyVatAndPciCodeAlreadyExists { get => new TranslatorValueWrapper { ScreenCode = _CompanyActivationCompanyVatAndPciCodeAlreadyExists, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_CompanyActivationCompanyVatAndPciCodeAlreadyExists_DefaultValue) }; }
            public static TranslatorValueWrapper CompanyActivationCompanyVatAlreadyExists { get => new TranslatorValueWrapper { ScreenCode = _CompanyActivationCompanyVatAlreadyExists, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_CompanyActivationCompanyVatAlreadyExists_DefaultValue) }; }
            public static TranslatorValueWrapper CompanyActivationCompanyNameAlreadyExists { get => new TranslatorValueWrapper { ScreenCode = _CompanyActivationCompanyNameAlreadyExists, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_CompanyActivationCompanyNameAlreadyExists_DefaultValue) }; }
            public static TranslatorValueWrapper CompanyActivationCompanyAlreadyExists { get => new TranslatorValueWrapper { ScreenCode = _CompanyActivationCompanyAlreadyExists, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_CompanyActivationCompanyAlreadyExists_DefaultValue) }; }
            /// <summary>
            /// The CompanyDeactivation getters follow the same pattern. They differ only in the
            /// field pair each one names.
            /// </summary>
            public static TranslatorValueWrapper CompanyDeactivationSuccess { get => new TranslatorValueWrapper { ScreenCode = _CompanyDeactivationSuccess, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_CompanyDeactivationSuccess_DefaultValue) }; }
            public static TranslatorValueWrapper CompanyDeactivationExceptionError { get => new TranslatorValueWrapper { ScreenCode = _CompanyDeactivationExceptionError, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_CompanyDeactivationExceptionError_DefaultValue) }; }
            /// <summary>
            /// This getter's field names carry the same Sufix spelling as the property, so the
            /// three names must stay identical.
            /// </summary>
            public static TranslatorValueWrapper CompanyDeactivationSufixName { get => new TranslatorValueWrapper { ScreenCode = _CompanyDeactivationSufixName, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_CompanyDeactivationSufixName_DefaultValue) }; }
            /// <summary>
            /// This is the last getter in the class. Like the others, it creates a fresh wrapper on
            /// each read with the MessageText scope.
            /// </summary>
            public static TranslatorValueWrapper CompanyRegistrationConfirmationSavedUnsuccess { get => new TranslatorValueWrapper { ScreenCode = _CompanyRegistrationConfirmationSavedUnsuccess, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_CompanyRegistrationConfirmationSavedUnsuccess_DefaultValue) }; }
        }
    }
}
