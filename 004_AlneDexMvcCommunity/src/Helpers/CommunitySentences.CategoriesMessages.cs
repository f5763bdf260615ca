using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.Mvc.Community.Helpers
{
    /// <summary>
    /// Class where is declared all names of all sentences code, for translator services. 
    /// </summary>
    public static partial class CommunitySentences
    {
        /// <summary>
        /// Local constants to be used by <see cref="Categories"/>
        /// </summary>
        public static partial class CategoriesMessages
        {
            /// <summary>
            /// Category status changed to active success message
            /// </summary>        
            private static string _CategoryTypeTreeViewActivateCategorySuccess = "Community.Categories.CategoriesMessages.CategoryTypeTreeViewActivateCategorySuccess";

            /// <summary>
            /// Category status changed to active success message (default value)
            /// Please don't use this member
            /// </summary>        
            private static string _CategoryTypeTreeViewActivateCategorySuccess_DefaultValue = "Category activated sucessfully";

            /// <summary>
            /// Translatable value for screen: <see cref="CategoriesMessages"/>.CategoryTypeTreeViewActivateCategorySuccess
            /// </summary>
            /// <remarks>
            /// Category status changed to active success message
            /// </remarks>
            public static TranslatorValueWrapper CategoryTypeTreeViewActivateCategorySuccess { get { return new TranslatorValueWrapper() { ScreenCode = _CategoryTypeTreeViewActivateCategorySuccess, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_CategoryTypeTreeViewActivateCategorySuccess_DefaultValue) }; } }
            /// <summary>
            /// Category status changed to deactive success message
            /// </summary>        
            private static string _CategoryTypeTreeViewDeactivateCategorySuccess = "Community.Categories.CategoriesMessages.CategoryTypeTreeViewDeactivateCategorySuccess";

            /// <summary>
            /// Category status changed to deactive success message (default value)
            /// Please don't use this member
            /// </summary>        
            private static string _CategoryTypeTreeViewDeactivateCategorySuccess_DefaultValue = "Category deactivated sucessfully";

            /// <summary>
            /// Translatable value for screen: <see cref="CategoriesMessages"/>.CategoryTypeTreeViewDeactivateCategorySuccess
            /// </summary>
            /// <remarks>
            /// Category status changed to deactive success message
            /// </remarks>
            public static TranslatorValueWrapper CategoryTypeTreeViewDeactivateCategorySuccess { get { return new TranslatorValueWrapper() { ScreenCode = _CategoryTypeTreeViewDeactivateCategorySuccess, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_CategoryTypeTreeViewDeactivateCategorySuccess_DefaultValue) }; } }
            /// <summary>
            /// Message to be shown while categories are being loaded
            /// </summary>        
            private static string _WaitForCategoriesLoading = "Community.Categories.CategoriesMessages.WaitForCategoriesLoading";

            /// <summary>
            /// Message to be shown while categories are being loaded (default value)
            /// Please don't use this member
            /// </summary>        
            private static string _WaitForCategoriesLoading_DefaultValue = "Please wait while the categories list is loading";

            /// <summary>
            /// Translatable value for screen: <see cref="CategoriesMessages"/>.WaitForCategoriesLoading
            /// </summary>
            /// <remarks>
            /// Message to be shown while categories are being loaded
            /// </remarks>
            public static TranslatorValueWrapper WaitForCategoriesLoading { get { return new TranslatorValueWrapper() { ScreenCode = _WaitForCategoriesLoading, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_WaitForCategoriesLoading_DefaultValue) }; } }
            /// <summary>
            /// Message to be shown when the group name already exists.
            /// </summary>        
            private static string _CategoriesGroupNotUniqueName = "Community.Categories.CategoriesMessages.CategoriesGroupNotUniqueName";

            /// <summary>
            /// Message to be shown when the group name already exists. (default value)
            /// Please don't use this member
            /// </summary>        
            private static string _CategoriesGroupNotUniqueName_DefaultValue = "Already exists a group with the same name.";

            /// <summary>
            /// Translatable value for screen: <see cref="CategoriesMessages"/>.CategoriesGroupNotUniqueName
            /// </summary>
            /// <remarks>
            /// Message to be shown when the group name already exists.
            /// </remarks>
            public static TranslatorValueWrapper CategoriesGroupNotUniqueName { get { return new TranslatorValueWrapper() { ScreenCode = _CategoriesGroupNotUniqueName, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_CategoriesGroupNotUniqueName_DefaultValue) }; } }
            /// <summary>
            /// Message to be shown, when the category is in more than one group.
            /// </summary>        
            private static string _CategoriesGroupNotUniqueCategory = "Community.Categories.CategoriesMessages.CategoriesGroupNotUniqueCategory";

            /// <summary>
            /// Message to be shown, when the category is in more than one group. (default value)
            /// Please don't use this member
            /// </summary>        
            private static string _CategoriesGroupNotUniqueCategory_DefaultValue = "Already exists a group with one of the selected categories.";

            /// <summary>
            /// Translatable value for screen: <see cref="CategoriesMessages"/>.CategoriesGroupNotUniqueCategory
            /// </summary>
            /// <remarks>
            /// Message to be shown, when the category is in more than one group.
            /// </remarks>
            public static TranslatorValueWrapper CategoriesGroupNotUniqueCategory { get { return new TranslatorValueWrapper() { ScreenCode = _CategoriesGroupNotUniqueCategory, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_CategoriesGroupNotUniqueCategory_DefaultValue) }; } }
            /// <summary>
            /// Message to be shown, when a group does not have categories.
            /// </summary>        
            private static string _CategoriesGroupWithoutCategories = "Community.Categories.CategoriesMessages.CategoriesGroupWithoutCategories";

            /// <summary>
            /// Message to be shown, when a group does not have categories. (default value)
            /// Please don't use this member
            /// </summary>        
            private static string _CategoriesGroupWithoutCategories_DefaultValue = "The group should have at least one category.";

            /// <summary>
            /// Translatable value for screen: <see cref="CategoriesMessages"/>.CategoriesGroupWithoutCategories
            /// </summary>
            /// <remarks>
            /// Message to be shown, when a group does not have categories.
            /// </remarks>
            public static TranslatorValueWrapper CategoriesGroupWithoutCategories { get { return new TranslatorValueWrapper() { ScreenCode = _CategoriesGroupWithoutCategories, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_CategoriesGroupWithoutCategories_DefaultValue) }; } }
            /// <summary>
            /// Probably a database issue
            /// </summary>        
            private static string _ErrorSavingCategory = "Community.Categories.CategoriesMessages.ErrorSavingCategory";

            /// <summary>
            /// Probably a database issue (default value)
            /// Please don't use this member
            /// </summary>        
            private static string _ErrorSavingCategory_DefaultValue = "An error occured during category record. Please contact system administrator.";

            /// <summary>
            /// Translatable value for screen: <see cref="CategoriesMessages"/>.ErrorSavingCategory
            /// </summary>
            /// <remarks>
            /// Probably a database issue
            /// </remarks>
            public static TranslatorValueWrapper ErrorSavingCategory { get { return new TranslatorValueWrapper() { ScreenCode = _ErrorSavingCategory, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_ErrorSavingCategory_DefaultValue) }; } }
            /// <summary>
            /// Category bulk action activate success message
            /// </summary>        
            private static string _CategoryBulkActionActivateCategoriesSuccess = "Community.Categories.CategoriesMessages.CategoryBulkActionActivateCategoriesSuccess";

            /// <summary>
            /// Category bulk action activate success message (default value)
            /// Please don't use this member
            /// </summary>        
            private static string _CategoryBulkActionActivateCategoriesSuccess_DefaultValue = "Categories activated successfully";


            /// <summary>
            /// Category bulk action activate selection validation message
            /// </summary>        
            private static string _CategoryBulkActionActivateCategoriesSelectionValidation = "Community.Categories.CategoriesMessages.CategoryBulkActionActivateCategoriesSelectionValidation";

            /// <summary>
            /// Category bulk action activate selection validation message (default value)
            /// Please don't use this member
            /// </summary>        
            private static string _CategoryBulkActionActivateCategoriesSelectionValidation_DefaultValue = "Please select a category to activate.";


            /// <summary>
            /// Category bulk action deactivate success message
            /// </summary>        
            private static string _CategoryBulkActionDeactivateCategoriesSuccess = "Community.Categories.CategoriesMessages.CategoryBulkActionDeactivateCategoriesSuccess";

            /// <summary>
            /// Category bulk action deactivate success message (default value)
            /// Please don't use this member
            /// </summary>        
            private static string _CategoryBulkActionDeactivateCategoriesSuccess_DefaultValue = "Categories deactivated successfully";


            /// <summary>
            /// Category bulk action deactivate selection validation message
            /// </summary>        
            private static string _CategoryBulkActionDeactivateCategoriesSelectionValidation = "Community.Categories.CategoriesMessages.CategoryBulkActionDeactivateCategoriesSelectionValidation";

            /// <summary>
            /// Category bulk action deactivate selection validation message (default value)
            /// Please don't use this member
            /// </summary>        
            private static string _CategoryBulkActionDeactivateCategoriesSelectionValidation_DefaultValue = "Please select a category to deactivate.";


            /// <summary>
            /// Category bulk action delete success message
            /// </summary>        
            private static string _CategoryBulkActionDeleteCategoriesSuccess = "Community.Categories.CategoriesMessages.CategoryBulkActionDeleteCategoriesSuccess";

            /// <summary>
            /// Category bulk action delete success message (default value)
            /// Please don't use this member
            /// </summary>        
            private static string _CategoryBulkActionDeleteCategoriesSuccess_DefaultValue = "Categories deleted successfully";


            /// <summary>
            /// Category bulk action delete selection validation message
            /// </summary>        
            private static string _CategoryBulkActionDeleteCategoriesSelectionValidation = "Community.Categories.CategoriesMessages.CategoryBulkActionDeleteCategoriesSelectionValidation";

            /// <summary>
            /// Category bulk action delete selection validation message (default value)
            /// Please don't use this member
            /// </summary>        
            private static string _CategoryBulkActionDeleteCategoriesSelectionValidation_DefaultValue = "Please select a category to delete.";


            /// <summary>
            /// Category type bulk action activate success message
            /// </summary>        
            private static string _CategoryTypeBulkActionActivateCategoriesSuccess = "Community.Categories.CategoriesMessages.CategoryTypeBulkActionActivateCategoriesSuccess";

            /// <summary>
            /// Category type bulk action activate success message (default value)
            /// Please don't use this member
            /// </summary>        
            private static string _CategoryTypeBulkActionActivateCategoriesSuccess_DefaultValue = "Category types activated successfully";


            /// <summary>
            /// Category type bulk action activate selection validation message
            /// </summary>        
            private static string _CategoryTypeBulkActionActivateCategoriesSelectionValidation = "Community.Categories.CategoriesMessages.CategoryTypeBulkActionActivateCategoriesSelectionValidation";

            /// <summary>
            /// Category type bulk action activate selection validation message (default value)
            /// Please don't use this member
            /// </summary>        
            private static string _CategoryTypeBulkActionActivateCategoriesSelectionValidation_DefaultValue = "Please select a category type to activate.";


            /// <summary>
            /// Category type bulk action deactivate success message
            /// </summary>        
            private static string _CategoryTypeBulkActionDeactivateCategoriesSuccess = "Community.Categories.CategoriesMessages.CategoryTypeBulkActionDeactivateCategoriesSuccess";

            /// <summary>
            /// Category type bulk action deactivate success message (default value)
            /// Please don't use this member
            /// </summary>        
            private static string _CategoryTypeBulkActionDeactivateCategoriesSuccess_DefaultValue = "Category types deactivated successfully";


            /// <summary>
            /// Category type bulk action deactivate selection validation message
            /// </summary>        
            private static string _CategoryTypeBulkActionDeactivateCategoriesSelectionValidation = "Community.Categories.CategoriesMessages.CategoryTypeBulkActionDeactivateCategoriesSelectionValidation";

            /// <summary>
            /// Category type bulk action deactivate selection validation message (default value)
            /// Please don't use this member
            /// </summary>        
            private static string _CategoryTypeBulkActionDeactivateCategoriesSelectionValidation_DefaultValue = "Please select a category type to deactivate.";


            /// <summary>
            /// Category type bulk action delete success message
            /// </summary>        
            private static string _CategoryTypeBulkActionDeleteCategoriesSuccess = "Community.Categories.CategoriesMessages.CategoryTypeBulkActionDeleteCategoriesSuccess";

            /// <summary>
            /// Category type bulk action delete success message (default value)
            /// Please don't use this member
            /// </summary>        
            private static string _CategoryTypeBulkActionDeleteCategoriesSuccess_DefaultValue = "Category types deleted successfully";


            /// <summary>
            /// Category type bulk action delete selection validation message
            /// </summary>        
            private static string _CategoryTypeBulkActionDeleteCategoriesSelectionValidation = "Community.Categories.CategoriesMessages.CategoryTypeBulkActionDeleteCategoriesSelectionValidation";

            /// <summary>
            /// Category type bulk action delete selection validation message (default value)
            /// Please don't use this member
            /// </summary>        
            private static string _CategoryTypeBulkActionDeleteCategoriesSelectionValidation_DefaultValue = "Please select a category type to delete";



        }
        /// <summary>
        /// Local constants to be used by <see cref="Certificatekb"/>
        /// </summary>
        public static class CertificatekbMessages
        {
            /// <summary>
            /// Validation fail message for RC administrators when trying to add an Issuer (Supplier CA) to a Buyer Edit Record.
            /// </summary>        
            private static string _AddIssuerInRCSupportUploadCertificateValidation = "Community.Certificatekb.CertificatekbMessages.AddIssuerInRCSupportUploadCertificateValidation";

            /// <summary>
            /// Validation fail message for RC administrators when trying to add an Issuer (Supplier CA) to a Buyer Edit Record. (default value)
            /// Please don't use this member
            /// </summary>        
            private static string _AddIssuerInRCSupportUploadCertificateValidation_DefaultValue = "The uploaded file is not a valid Digital Certificate. Please try again.";

            /// <summary>
            /// Translatable value for screen: <see cref="CertificatekbMessages"/>.AddIssuerInRCSupportUploadCertificateValidation
            /// </summary>
            /// <remarks>
            /// Validation fail message for RC administrators when trying to add an Issuer (Supplier CA) to a Buyer Edit Record.
            /// </remarks>
            public static TranslatorValueWrapper AddIssuerInRCSupportUploadCertificateValidation { get { return new TranslatorValueWrapper() { ScreenCode = _AddIssuerInRCSupportUploadCertificateValidation, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_AddIssuerInRCSupportUploadCertificateValidation_DefaultValue) }; } }
            /// <summary>
            /// Validation success message, when the recognized certificate is going to be deleted
            /// </summary>        
            private static string _RecognizedCertificateDisplayDeleteSuccess = "Community.Certificatekb.CertificatekbMessages.RecognizedCertificateDisplayDeleteSuccess";

            /// <summary>
            /// Validation success message, when the recognized certificate is going to be deleted (default value)
            /// Please don't use this member
            /// </summary>        
            private static string _RecognizedCertificateDisplayDeleteSuccess_DefaultValue = "Recognized Certificate deleted successfully!";

            /// <summary>
            /// Translatable value for screen: <see cref="CertificatekbMessages"/>.RecognizedCertificateDisplayDeleteSuccess
            /// </summary>
            /// <remarks>
            /// Validation success message, when the recognized certificate is going to be deleted
            /// </remarks>
            public static TranslatorValueWrapper RecognizedCertificateDisplayDeleteSuccess { get { return new TranslatorValueWrapper() { ScreenCode = _RecognizedCertificateDisplayDeleteSuccess, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_RecognizedCertificateDisplayDeleteSuccess_DefaultValue) }; } }
            /// <summary>
            /// Validation message, when the recognized certificate is going to be uploaded
            /// </summary>        
            private static string _RecognizedCertificateUploading = "Community.Certificatekb.CertificatekbMessages.RecognizedCertificateUploading";

            /// <summary>
            /// Validation message, when the recognized certificate is going to be uploaded (default value)
            /// Please don't use this member
            /// </summary>        
            private static string _RecognizedCertificateUploading_DefaultValue = "Uploading...";

            /// <summary>
            /// Translatable value for screen: <see cref="CertificatekbMessages"/>.RecognizedCertificateUploading
            /// </summary>
            /// <remarks>
            /// Validation message, when the recognized certificate is going to be uploaded
            /// </remarks>
            public static TranslatorValueWrapper RecognizedCertificateUploading { get { return new TranslatorValueWrapper() { ScreenCode = _RecognizedCertificateUploading, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_RecognizedCertificateUploading_DefaultValue) }; } }
            /// <summary>
            /// Validation message, when the recognized certificate is going to be imported
            /// </summary>        
            private static string _RecognizedCertificateImporting = "Community.Certificatekb.CertificatekbMessages.RecognizedCertificateImporting";

            /// <summary>
            /// Validation message, when the recognized certificate is going to be imported (default value)
            /// Please don't use this member
            /// </summary>        
            private static string _RecognizedCertificateImporting_DefaultValue = "Importing...";

            /// <summary>
            /// Translatable value for screen: <see cref="CertificatekbMessages"/>.RecognizedCertificateImporting
            /// </summary>
            /// <remarks>
            /// Validation message, when the recognized certificate is going to be imported
            /// </remarks>
            public static TranslatorValueWrapper RecognizedCertificateImporting { get { return new TranslatorValueWrapper() { ScreenCode = _RecognizedCertificateImporting, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_RecognizedCertificateImporting_DefaultValue) }; } }


        }
        /// <summary>
        /// Local constants to be used by <see cref="Common"/>
        /// </summary>
        public static partial class CommonMessages
        {
            /// <summary>
            /// Translatable value for screen: <see cref="CommonMessages"/>.LocationSelectViewSelectionValidation
            /// </summary>
            /// <remarks>
            /// Location selection validation message
            /// </remarks>
            public static TranslatorValueWrapper LocationSelectViewSelectionValidation { get { return new TranslatorValueWrapper() { ScreenCode = _LocationSelectViewSelectionValidation, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_LocationSelectViewSelectionValidation_DefaultValue) }; } }

            /// <summary>
            /// Translatable value for screen: <see cref="CommonMessages"/>.CountryModelAllRegions
            /// </summary>
            /// <remarks>
            /// label to show in dropdown
            /// </remarks>
            public static TranslatorValueWrapper CountryModelAllRegions { get { return new TranslatorValueWrapper() { ScreenCode = _CountryModelAllRegions, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_CountryModelAllRegions_DefaultValue) }; } }

            /// <summary>
            /// Translatable value for screen: <see cref="CommonMessages"/>.FileBaseConfigurationsSavedSuccess
            /// </summary>
            /// <remarks>
            /// File base configurations saved success message
            /// </remarks>
            public static TranslatorValueWrapper FileBaseConfigurationsSavedSuccess { get { return new TranslatorValueWrapper() { ScreenCode = _FileBaseConfigurationsSavedSuccess, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_FileBaseConfigurationsSavedSuccess_DefaultValue) }; } }

            /// <summary>
            /// Translatable value for screen: <see cref="CommonMessages"/>.CompanyFeedbackSendToApproval
            /// </summary>
            /// <remarks>
            /// label will be shown to the user when the status automatic title is send to approval.
            /// </remarks>
            public static TranslatorValueWrapper CompanyFeedbackSendToApproval { get { return new TranslatorValueWrapper() { ScreenCode = _CompanyFeedbackSendToApproval, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_CompanyFeedbackSendToApproval_DefaultValue) }; } }

            /// <summary>
            /// Translatable value for screen: <see cref="CommonMessages"/>.CompanyFeedbackAutomaticWithdrawal
            /// </summary>
            /// <remarks>
            /// label will be shown to the user when the status automatic title is automatic withdrawal.
            /// </remarks>
            public static TranslatorValueWrapper CompanyFeedbackAutomaticWithdrawal { get { return new TranslatorValueWrapper() { ScreenCode = _CompanyFeedbackAutomaticWithdrawal, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_CompanyFeedbackAutomaticWithdrawal_DefaultValue) }; } }

            /// <summary>
            /// Translatable value for screen: <see cref="CommonMessages"/>.MenuItemMissing
            /// </summary>
            /// <remarks>
            /// Menu item missing validation message
            /// </remarks>
            public static TranslatorValueWrapper MenuItemMissing { get { return new TranslatorValueWrapper() { ScreenCode = _MenuItemMissing, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_MenuItemMissing_DefaultValue) }; } }

            /// <summary>
            /// Translatable value for screen: <see cref="CommonMessages"/>.LoginContentMissing
            /// </summary>
            /// <remarks>
            /// Login content missing validation message
            /// </remarks>
            public static TranslatorValueWrapper LoginContentMissing { get { return new TranslatorValueWrapper() { ScreenCode = _LoginContentMissing, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_LoginContentMissing_DefaultValue) }; } }

            /// <summary>
            /// Translatable value for screen: <see cref="CommonMessages"/>.FooterItemMissing
            /// </summary>
            /// <remarks>
            /// Footer item missing validation message
            /// </remarks>
            public static TranslatorValueWrapper FooterItemMissing { get { return new TranslatorValueWrapper() { ScreenCode = _FooterItemMissing, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_FooterItemMissing_DefaultValue) }; } }

            /// <summary>
            /// Translatable value for screen: <see cref="CommonMessages"/>.ContactsMissing
            /// </summary>
            /// <remarks>
            /// Contact item missing validation message
            /// </remarks>
            public static TranslatorValueWrapper ContactsMissing { get { return new TranslatorValueWrapper() { ScreenCode = _ContactsMissing, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_ContactsMissing_DefaultValue) }; } }

            /// <summary>
            /// Translatable value for screen: <see cref="CommonMessages"/>.MissingScheduleInfo
            /// </summary>
            /// <remarks>
            /// Entity without schedule info message
            /// </remarks>
            public static TranslatorValueWrapper MissingScheduleInfo { get { return new TranslatorValueWrapper() { ScreenCode = _MissingScheduleInfo, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_MissingScheduleInfo_DefaultValue) }; } }

            /// <summary>
            /// Translatable value for screen: <see cref="CommonMessages"/>.Name
            /// </summary>
            /// <remarks>
            /// Entity name field missing message
            /// </remarks>
            public static TranslatorValueWrapper Name { get { return new TranslatorValueWrapper() { ScreenCode = _Name, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_Name_DefaultValue) }; } }

            /// <summary>
            /// Translatable value for screen: <see cref="CommonMessages"/>.MissingCompanyPortal
            /// </summary>
            /// <remarks>
            /// Missing corporate portal message
            /// </remarks>
            public static TranslatorValueWrapper MissingCompanyPortal { get { return new TranslatorValueWrapper() { ScreenCode = _MissingCompanyPortal, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_MissingCompanyPortal_DefaultValue) }; } }

            /// <summary>
            /// Translatable value for screen: <see cref="CommonMessages"/>.MissingCompanyPortalMarket
            /// </summary>
            /// <remarks>
            /// Missing corporate portal market message
            /// </remarks>
            public static TranslatorValueWrapper MissingCompanyPortalMarket { get { return new TranslatorValueWrapper() { ScreenCode = _MissingCompanyPortalMarket, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_MissingCompanyPortalMarket_DefaultValue) }; } }

            /// <summary>
            /// Translatable value for screen: <see cref="CommonMessages"/>.MissingLogo
            /// </summary>
            /// <remarks>
            /// Missing logo message
            /// </remarks>
            public static TranslatorValueWrapper MissingLogo { get { return new TranslatorValueWrapper() { ScreenCode = _MissingLogo, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_MissingLogo_DefaultValue) }; } }

            /// <summary>
            /// Translatable value for screen: <see cref="CommonMessages"/>.MissingPhoneNumber
            /// </summary>
            /// <remarks>
            /// Missing phone number message
            /// </remarks>
            public static TranslatorValueWrapper MissingPhoneNumber { get { return new TranslatorValueWrapper() { ScreenCode = _MissingPhoneNumber, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_MissingPhoneNumber_DefaultValue) }; } }

            /// <summary>
            /// Translatable value for screen: <see cref="CommonMessages"/>.MissingHeaderBackgroundColor
            /// </summary>
            /// <remarks>
            /// Missing header background color message
            /// </remarks>
            public static TranslatorValueWrapper MissingHeaderBackgroundColor { get { return new TranslatorValueWrapper() { ScreenCode = _MissingHeaderBackgroundColor, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_MissingHeaderBackgroundColor_DefaultValue) }; } }

            /// <summary>
            /// Translatable value for screen: <see cref="CommonMessages"/>.MissingCompanyInfo
            /// </summary>
            /// <remarks>
            /// Missing company info message
            /// </remarks>
            public static TranslatorValueWrapper MissingCompanyInfo { get { return new TranslatorValueWrapper() { ScreenCode = _MissingCompanyInfo, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_MissingCompanyInfo_DefaultValue) }; } }

            /// <summary>
            /// Translatable value for screen: <see cref="CommonMessages"/>.MissingColorOfMenu
            /// </summary>
            /// <remarks>
            /// Missing menu color message
            /// </remarks>
            public static TranslatorValueWrapper MissingColorOfMenu { get { return new TranslatorValueWrapper() { ScreenCode = _MissingColorOfMenu, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_MissingColorOfMenu_DefaultValue) }; } }

            /// <summary>
            /// Translatable value for screen: <see cref="CommonMessages"/>.MissingColorOfMenuTitles
            /// </summary>
            /// <remarks>
            /// Missing menu title color message
            /// </remarks>
            public static TranslatorValueWrapper MissingColorOfMenuTitles { get { return new TranslatorValueWrapper() { ScreenCode = _MissingColorOfMenuTitles, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_MissingColorOfMenuTitles_DefaultValue) }; } }

            /// <summary>
            /// Translatable value for screen: <see cref="CommonMessages"/>.MissingBackgroundcolouroftheoptionIWantto
            /// </summary>
            /// <remarks>
            /// Missing menu background color message
            /// </remarks>
            public static TranslatorValueWrapper MissingBackgroundcolouroftheoptionIWantto { get { return new TranslatorValueWrapper() { ScreenCode = _MissingBackgroundcolouroftheoptionIWantto, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_MissingBackgroundcolouroftheoptionIWantto_DefaultValue) }; } }

            /// <summary>
            /// Translatable value for screen: <see cref="CommonMessages"/>.MissingColorofthetitleIWantTo
            /// </summary>
            /// <remarks>
            /// Missing menu font color message
            /// </remarks>
            public static TranslatorValueWrapper MissingColorofthetitleIWantTo { get { return new TranslatorValueWrapper() { ScreenCode = _MissingColorofthetitleIWantTo, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_MissingColorofthetitleIWantTo_DefaultValue) }; } }

            /// <summary>
            /// Translatable value for screen: <see cref="CommonMessages"/>.MoreThanFiveMenuOptions
            /// </summary>
            /// <remarks>
            /// More than five menu options message
            /// </remarks>
            public static TranslatorValueWrapper MoreThanFiveMenuOptions { get { return new TranslatorValueWrapper() { ScreenCode = _MoreThanFiveMenuOptions, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_MoreThanFiveMenuOptions_DefaultValue) }; } }

            /// <summary>
            /// Translatable value for screen: <see cref="CommonMessages"/>.MoreThanFourFooterOptions
            /// </summary>
            /// <remarks>
            /// More than four footer options message
            /// </remarks>
            public static TranslatorValueWrapper MoreThanFourFooterOptions { get { return new TranslatorValueWrapper() { ScreenCode = _MoreThanFourFooterOptions, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_MoreThanFourFooterOptions_DefaultValue) }; } }

            /// <summary>
            /// Translatable value for screen: <see cref="CommonMessages"/>.LogoValidating
            /// </summary>
            /// <remarks>
            /// Validating logo validation message
            /// </remarks>
            public static TranslatorValueWrapper LogoValidating { get { return new TranslatorValueWrapper() { ScreenCode = _LogoValidating, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_LogoValidating_DefaultValue) }; } }

            /// <summary>
            /// Translatable value for screen: <see cref="CommonMessages"/>.LogoValidationOK
            /// </summary>
            /// <remarks>
            /// Logo validation success message
            /// </remarks>
            public static TranslatorValueWrapper LogoValidationOK { get { return new TranslatorValueWrapper() { ScreenCode = _LogoValidationOK, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_LogoValidationOK_DefaultValue) }; } }

            /// <summary>
            /// Translatable value for screen: <see cref="CommonMessages"/>.LogoUnableToValidate
            /// </summary>
            /// <remarks>
            /// Unable to logo validation message
            /// </remarks>
            public static TranslatorValueWrapper LogoUnableToValidate { get { return new TranslatorValueWrapper() { ScreenCode = _LogoUnableToValidate, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_LogoUnableToValidate_DefaultValue) }; } }

            /// <summary>
            /// Translatable value for screen: <see cref="CommonMessages"/>.LogoMaxSizeReached
            /// </summary>
            /// <remarks>
            /// Logo size exceeded validation message
            /// </remarks>
            public static TranslatorValueWrapper LogoMaxSizeReached { get { return new TranslatorValueWrapper() { ScreenCode = _LogoMaxSizeReached, ScopeCode = SentenceTypeDataContract.Screen, DefaultValue = new StringValueWrapper(_LogoMaxSizeReached_DefaultValue) }; } }


        }

    }
}
