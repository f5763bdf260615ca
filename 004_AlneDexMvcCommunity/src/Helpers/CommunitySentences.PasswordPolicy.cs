/*
 * Holds translatable user and password-policy messages as pairs of static strings: a lookup key
 * and an English fallback text. Public properties turn a pair into a TranslatorValueWrapper whose
 * ScreenCode is the key, whose ScopeCode is SentenceTypeDataContract.StaticText and whose
 * DefaultValue wraps the fallback in a StringValueWrapper. Each property read builds a new
 * wrapper, so callers never share a wrapper instance. UsersMessages keeps its pairs private and
 * exposes DeleteUserEventDetail over one of them. PasswordPolicyMessages exposes its PC, PSD and
 * PL validation texts and two password messages through the same one-line pattern.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;
using ExprWrappers = Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Helpers
{
    /// <summary>
    /// Include all sentences for the MvcProject
    /// </summary>
    public static partial class CommunitySentences
    {

        #region PasswordPolicy

        public static partial class UsersMessages
        {
            /// <summary>
            /// Every key in UsersMessages is "Community.Users.UsersMessages." followed by the field
            /// name without its leading underscore, and the field with the _DefaultValue suffix
            /// holds that key's English fallback. For example, _AccessRecoverySendMailSuccess ends
            /// in AccessRecoverySendMailSuccess and pairs with "Password recovery email sent!". The
            /// key is what a wrapper carries as ScreenCode, so editing the key text moves the
            /// message to a different key while its fallback stays unchanged; keep both strings of
            /// a pair together.
            /// </summary>
            private static string _AccessRecoverySendMailSuccess = "Community.Users.UsersMessages.AccessRecoverySendMailSuccess";
            private static string _AccessRecoverySendMailSuccess_DefaultValue = "Password recovery email sent!";
            private static string _AccessRecoverySendMailUserValidation = "Community.Users.UsersMessages.AccessRecoverySendMailUserValidation";
            private static string _AccessRecoverySendMailUserValidation_DefaultValue = "User must first be confirmed!";
            private static string _AccessRecoverySendMailUserMatchValidation = "Community.Users.UsersMessages.AccessRecoverySendMailUserMatchValidation";
            /// <summary>
            /// The fallback holds one placeholder, {0}, so formatting it needs the username as the
            /// first argument; string.Format with no argument for {0} throws a FormatException.
            /// </summary>
            private static string _AccessRecoverySendMailUserMatchValidation_DefaultValue = "Username {0} does not exist.";
            private static string _AccessRecoveryEmailSendingBlocked = "Community.Users.UsersMessages.AccessRecoveryEmailSendingBlocked";
            /// <summary>
            /// The {0} placeholder has no format specifier, so a DateTime passed through
            /// string.Format renders with the current culture's default pattern rather than a fixed
            /// layout.
            /// </summary>
            private static string _AccessRecoveryEmailSendingBlocked_DefaultValue = "Your user is blocked from recovering the password due to the password policy. You can try again to recover your password on the following date: {0}";
            /// <summary>
            /// The accepted, rejected and revoked outcome messages here and the three selection
            /// prompts that follow form parallel sets, one per bulk action on certificate requests.
            /// A new bulk action needs both an outcome pair and a selection pair to stay aligned
            /// with these.
            /// </summary>
            private static string _CertificateRequestManagementBulkActionChangeCertificateRequestSuccess = "Community.Users.UsersMessages.CertificateRequestManagementBulkActionChangeCertificateRequestSuccess";
            private static string _CertificateRequestManagementBulkActionChangeCertificateRequestSuccess_DefaultValue = "Certificate Requests accepted successfully";
            private static string _CertificateRequestManagementBulkActionChangeCertificateRequestRejected = "Community.Users.UsersMessages.CertificateRequestManagementBulkActionChangeCertificateRequestRejected";
            private static string _CertificateRequestManagementBulkActionChangeCertificateRequestRejected_DefaultValue = "Certificate Requests rejected successfully";
            private static string _CertificateRequestManagementBulkActionChangeCertificateRequestRevoked = "Community.Users.UsersMessages.CertificateRequestManagementBulkActionChangeCertificateRequestRevoked";
            private static string _CertificateRequestManagementBulkActionChangeCertificateRequestRevoked_DefaultValue = "Certificate Requests revoked successfully";
            /// <summary>
            /// Selection prompts, one per bulk action, matching the three outcome messages above in
            /// order: accept, reject, revoke.
            /// </summary>
            private static string _CertificateRequestManagementBulkActionChangeCertificateRequestSelectionAccept = "Community.Users.UsersMessages.CertificateRequestManagementBulkActionChangeCertificateRequestSelectionAccept"; 
            private static string _CertificateRequestManagementBulkActionChangeCertificateRequestSelectionAccept_DefaultValue = "Please select the Certificate Requests to accept."; 
            private static string _CertificateRequestManagementBulkActionChangeCertificateRequestSelectionReject = "Community.Users.UsersMessages.CertificateRequestManagementBulkActionChangeCertificateRequestSelectionReject"; 
            private static string _CertificateRequestManagementBulkActionChangeCertificateRequestSelectionReject_DefaultValue = "Please select the Certificate Requests to reject."; 
            private static string _CertificateRequestManagementBulkActionChangeCertificateRequestSelectionRevoke = "Community.Users.UsersMessages.CertificateRequestManagementBulkActionChangeCertificateRequestSelectionRevoke"; 
            private static string _CertificateRequestManagementBulkActionChangeCertificateRequestSelectionRevoke_DefaultValue = "Please select the Certificate Requests to revoke.";
            private static string _CompanySettingsUserNotMember = "Community.Users.UsersMessages.CompanySettingsUserNotMember";
            private static string _CompanySettingsUserNotMember_DefaultValue = "Not possible to select Company Default Settings because the user is not member of any company.";
            private static string _UserEditAddCompaniesDuplicateValidation = "Community.Users.UsersMessages.UserEditAddCompaniesDuplicateValidation";
            private static string _UserEditAddCompaniesDuplicateValidation_DefaultValue = "Cannot insert duplicates";
            /// <summary>
            /// This pair and _UserRegisterJoinUserNameDuplicateValidation share the fallback
            /// "UserName already exists." but have separate keys, so their translations can differ
            /// and changing one fallback leaves the other untouched.
            /// </summary>
            private static string _UserPortugueseRegisterJoinDuplicateValidation = "Community.Users.UsersMessages.UserPortugueseRegisterJoinDuplicateValidation";
            private static string _UserPortugueseRegisterJoinDuplicateValidation_DefaultValue = "UserName already exists.";
            private static string _UserRegisterInitValidation = "Community.Users.UsersMessages.UserRegisterInitValidation";
            private static string _UserRegisterInitValidation_DefaultValue = "At the moment it's not possible to register. Please, come back later.";
            private static string _UserRegisterJoinUserNameDuplicateValidation = "Community.Users.UsersMessages.UserRegisterJoinUserNameDuplicateValidation";
            private static string _UserRegisterJoinUserNameDuplicateValidation_DefaultValue = "UserName already exists.";
            private static string _UserRegisterJoinDuplicateValidation = "Community.Users.UsersMessages.UserRegisterJoinDuplicateValidation";
            private static string _UserRegisterJoinDuplicateValidation_DefaultValue = "User with this ID already exists.";
            /// <summary>
            /// The greeting takes the user's name as {0}; the confirmation message below also takes
            /// one argument, the e-mail address, as its {0}.
            /// </summary>
            private static string _UserRegisterConfirmationEmailSentUserGreeting = "Community.Users.UsersMessages.UserRegisterConfirmationEmailSentUserGreeting";
            private static string _UserRegisterConfirmationEmailSentUserGreeting_DefaultValue = "Hi {0}";
            private static string _UserRegisterConfirmationEmailSent = "Community.Users.UsersMessages.UserRegisterConfirmationEmailSent";
            private static string _UserRegisterConfirmationEmailSent_DefaultValue = "A confirmation e-mail as been sent to your e-mail {0}. Please open and click on the confirmation link in your e-mail to activate your account (do a login in the platform), where you can create or request your company.";

            /// <summary>
            /// Two separate pairs cover matching passwords: this one and _PasswordMustMatch, with
            /// different keys and different fallback wording, so each can be translated on its own.
            /// </summary>
            private static string _UserModelValidatorPasswordsMustMatch = "Community.Users.UsersMessages.UserModelValidatorPasswordsMustMatch";
            private static string _UserModelValidatorPasswordsMustMatch_DefaultValue = "Passwords must match.";
            private static string _UserModelValidatorAcceptTerms = "Community.Users.UsersMessages.UserModelValidatorAcceptTerms";
            private static string _UserModelValidatorAcceptTerms_DefaultValue = "To complete your registration, you must accept the Terms of Use and Registration.";
            /// <summary>
            /// The fallback names no entity beyond Users, so it carries no placeholder and needs no
            /// format arguments.
            /// </summary>
            private static string _UnableToDelete = "Community.Users.UsersMessages.UnableToDelete";
            private static string _UnableToDelete_DefaultValue = "Unable To Delete from Users.";
                        
            /// <summary>
            /// Four messages for an ad-hoc contact on an event subscription: required e-mail,
            /// invalid e-mail format, required telephone and required name. None has placeholders.
            /// </summary>
            private static string _EventSubscriptionChooseOwnerAdHocContactEmailRequired = "Community.Users.UsersMessages.EventSubscriptionChooseOwnerAdHocContactEmailRequired";
            private static string _EventSubscriptionChooseOwnerAdHocContactEmailRequired_DefaultValue = "Please insert an e-mail address.";
            private static string _EventSubscriptionChooseOwnerAdHocContactEmailFormatInvalid = "Community.Users.UsersMessages.EventSubscriptionChooseOwnerAdHocContactEmailFormatInvalid";
            private static string _EventSubscriptionChooseOwnerAdHocContactEmailFormatInvalid_DefaultValue = "The email address format is not valid.";
            private static string _EventSubscriptionChooseOwnerAdHocContactPhoneRequired = "Community.Users.UsersMessages.EventSubscriptionChooseOwnerAdHocContactPhoneRequired";
            private static string _EventSubscriptionChooseOwnerAdHocContactPhoneRequired_DefaultValue = "Please insert a telephone number.";
            private static string _EventSubscriptionChooseOwnerAdHocContactNameRequired = "Community.Users.UsersMessages.EventSubscriptionChooseOwnerAdHocContactNameRequired";
            private static string _EventSubscriptionChooseOwnerAdHocContactNameRequired_DefaultValue = "Please insert the contact name.";
            /// <summary>
            /// A fixed message for a failed account confirmation; like the required-field messages
            /// that follow it, it has no placeholders.
            /// </summary>
            private static string _ConfirmAccountInvalidConfirmationGuid = "Community.Users.UsersMessages.ConfirmAccountInvalidConfirmationGuid";
            private static string _ConfirmAccountInvalidConfirmationGuid_DefaultValue = "Invalid Confirmation Guid!";
            /// <summary>
            /// Required-field messages for timezone, e-mail, country, language, culture, password,
            /// username and confirm password; each is a plain sentence without format arguments.
            /// </summary>
            private static string _TimezoneRequired = "Community.Users.UsersMessages.TimezoneRequired";
            private static string _TimezoneRequired_DefaultValue = "Timezone is required.";
            private static string _EmailRequired = "Community.Users.UsersMessages.EmailRequired";
            private static string _EmailRequired_DefaultValue = "E-mail is required.";
            private static string _CountryRequired = "Community.Users.UsersMessages.CountryRequired";
            private static string _CountryRequired_DefaultValue = "Country is required.";
            private static string _LanguageRequired = "Community.Users.UsersMessages.LanguageRequired";
            private static string _LanguageRequired_DefaultValue = "Language is required.";
            private static string _CultureRequired = "Community.Users.UsersMessages.CultureRequired";
            private static string _CultureRequired_DefaultValue = "Culture is required.";                       
            private static string _PasswordRequired = "Community.Users.UsersMessages.PasswordRequired";
            private static string _PasswordRequired_DefaultValue = "Password is required.";
            private static string _UserNameRequired = "Community.Users.UsersMessages.UserNameRequired";
            private static string _UserNameRequired_DefaultValue = "Username is required.";
            private static string _ConfirmPasswordRequired = "Community.Users.UsersMessages.ConfirmPasswordRequired";
            private static string _ConfirmPasswordRequired_DefaultValue = "Confirm Password is required.";
            /// <summary>
            /// _UserNameAlreadyExists, _UserRegisterJoinUserNameDuplicateValidation and
            /// _UserPortugueseRegisterJoinDuplicateValidation carry the same meaning under three
            /// keys, differing only in the capitalisation of "Username".
            /// </summary>
            private static string _UserNameAlreadyExists = "Community.Users.UsersMessages.UserNameAlreadyExists";
            private static string _UserNameAlreadyExists_DefaultValue = "Username already exists.";            
            private static string _PasswordMustMatch = "Community.Users.UsersMessages.PasswordMustMatch";
            private static string _PasswordMustMatch_DefaultValue = "Password and Confirm Password must match.";                       
            /// <summary>
            /// The uniqueness message speaks of the pair of document number and document type
            /// together, not of either value alone.
            /// </summary>
            private static string _NumberAndDocumentTypeUniqueMessage = "Community.Users.UsersMessages.NumberAndDocumentTypeUniqueMessage";
            private static string _NumberAndDocumentTypeUniqueMessage_DefaultValue = "Document Number and Type of Document already in use.";
            /// <summary>
            /// Tooltip texts for the office country, company name and username inputs; none takes
            /// arguments.
            /// </summary>
            private static string _OfficeCountryTooltipMessage = "Community.Users.UsersMessages.OfficeCountryTooltipMessage";
            private static string _OfficeCountryTooltipMessage_DefaultValue = "The country of your working company";
            private static string _CompanyNameTooltipMessage = "Community.Users.UsersMessages.CompanyNameTooltipMessage";
            private static string _CompanyNameTooltipMessage_DefaultValue = "The name of the company you work for (indicate your name if you are an independent worker)";
            private static string _UsernameTooltipMessage = "Community.Users.UsersMessages.UsernameTooltipMessage";
            private static string _UsernameTooltipMessage_DefaultValue = "Your username to log In the platform";
            /// <summary>
            /// Short status text shown while a card read is in progress; the fallback is the single
            /// word "Working".
            /// </summary>
            private static string _WorkingMessageForCardRead = "Community.Users.UsersMessages.WorkingMessageForCardRead";
            private static string _WorkingMessageForCardRead_DefaultValue = "Working";


            /// <summary>
            /// Tooltip for adding a profile photo; the fallback is a full sentence with no
            /// placeholders.
            /// </summary>
            private static string _AddPhotoToolTipMessage = "Community.Users.UsersMessages.AddPhotoToolTipMessage";
            private static string _AddPhotoToolTipMessage_DefaultValue = "Upload your photo to improve user experience when other users interact with you in the platform.";
            /// <summary>
            /// Seven strength labels declared from weakest to strongest: None, Too Short, Very
            /// Weak, Weak, Acceptable, Good, Outstanding. Keep this order in mind when adding a
            /// level, since the names alone do not carry a rank.
            /// </summary>
            private static string _None = "Community.Users.UsersMessages.None";
            private static string _None_DefaultValue = "None";
            private static string _TooShort = "Community.Users.UsersMessages.TooShort";
            private static string _TooShort_DefaultValue = "Too Short";
            private static string _VeryWeak = "Community.Users.UsersMessages.VeryWeak";
            private static string _VeryWeak_DefaultValue = "Very Weak";
            private static string _Weak = "Community.Users.UsersMessages.Weak";
            private static string _Weak_DefaultValue = "Weak";
            private static string _Acceptable = "Community.Users.UsersMessages.Acceptable";
            private static string _Acceptable_DefaultValue = "Acceptable";
            private static string _Good = "Community.Users.UsersMessages.Good";
            private static string _Good_DefaultValue = "Good";
            private static string _Outstanding = "Community.Users.UsersMessages.Outstanding";
            private static string _Outstanding_DefaultValue = "Outstanding";

                                    
            /// <summary>
            /// Status labels for active and inactive users; both are single words with no
            /// arguments.
            /// </summary>
            private static string _UsersActiveStatus = "Community.Users.UsersMessages.UsersActiveStatus";
            private static string _UsersActiveStatus_DefaultValue = "Active";
            private static string _UsersInactiveStatus = "Community.Users.UsersMessages.UsersInactiveStatus";
            private static string _UsersInactiveStatus_DefaultValue = "Inactive";
            
            /// <summary>
            /// The template file name and the template sheet name below share the fallback
            /// "UsersFormTemplate" but use separate keys, so renaming one leaves the other as it
            /// is.
            /// </summary>
            private static string _UsersFileNameTemplateExcel = "Community.Users.UsersMessages.UsersFileNameTemplateExcel";
            private static string _UsersFileNameTemplateExcel_DefaultValue = "UsersFormTemplate";
            /// <summary>
            /// Takes the number of loaded users as {0}; for 25 users, string.Format gives "File
            /// successfully uploaded. 25 users loaded successfully". _UsersImportSuccess has the
            /// same fallback under another key.
            /// </summary>
            private static string _UserImportExcelSuccessfully = "Community.Users.UsersMessages.UserImportExcelSuccessfully";
            private static string _UserImportExcelSuccessfully_DefaultValue = "File successfully uploaded. {0} users loaded successfully";
            /// <summary>
            /// The fallback names .xls and xlsx as the accepted extensions; the text only states
            /// the rule and checks nothing.
            /// </summary>
            private static string _FormatFileIsSupported = "Community.Users.UsersMessages.FormatFileIsSupported";
            private static string _FormatFileIsSupported_DefaultValue = "Only excel file (.xls or xlsx) is supported.";
            /// <summary>
            /// Differs from _UsersImportError only by the final period of its fallback; both
            /// describe a failed upload.
            /// </summary>
            private static string _ErrorDuringImportExcel = "Community.Users.UsersMessages.ErrorDuringImportExcel";
            private static string _ErrorDuringImportExcel_DefaultValue = "An error occurred during the upload process. Wait a moment and try again after, if the error persists contact the System Administrator.";
            private static string _UsersFormTemplateToExcelSheetName = "Community.Users.UsersMessages.UsersFormTemplateToExcelSheetName";
            private static string _UsersFormTemplateToExcelSheetName_DefaultValue = "UsersFormTemplate";
            private static string _UsersFormTemplateToExcelHelpSheetName = "Community.Users.UsersMessages.UsersFormTemplateToExcelHelpSheetName";
            private static string _UsersFormTemplateToExcelHelpSheetName_DefaultValue = "Help";
            /// <summary>
            /// Help sheet texts: green headers mark mandatory columns here, while the orange-header
            /// texts below come in two forms, one with the rule that filling any orange field
            /// requires the rest of that line's orange fields.
            /// </summary>
            private static string _UsersFormTemplateToExcelHelpMandatoryMessage = "Community.Users.UsersMessages.UsersFormTemplateToExcelHelpMandatoryMessage";
            private static string _UsersFormTemplateToExcelHelpMandatoryMessage_DefaultValue = "Green Columns are Mandatory. Please fill in all the fields that contain the column headings in green.";
            
            private static string _UsersLoadImportExcel = "Community.Users.UsersMessages.UsersLoadImportExcel";
            private static string _UsersLoadImportExcel_DefaultValue = "The update data is loading. Please wait a few minutes until is finish.";
            private static string _UsersFormTemplateToExcelHelpOptionalMessage = "Community.Users.UsersMessages.UsersFormTemplateToExcelHelpOptionalMessage";
            /// <summary>
            /// The fallback ends with a trailing space, which is part of the value and will appear
            /// in any output built from it.
            /// </summary>
            private static string _UsersFormTemplateToExcelHelpOptionalMessage_DefaultValue = "The fields with the header column in orange are not mandatory, but if you place a value in one of these fields, all others in the same line and with the orange headers must be properly filled. ";
            
            /// <summary>
            /// Import error and success texts; the success text takes the user count as {0}, as
            /// _UserImportExcelSuccessfully does.
            /// </summary>
            private static string _UsersImportError = "Community.Users.UsersMessages.UsersImportError";
            private static string _UsersImportError_DefaultValue = "An error occurred during the upload process. Wait a moment and try again after, if the error persists contact the System Administrator";
            private static string _UsersImportSuccess = "Community.Users.UsersMessages.UsersImportSuccess";
            private static string _UsersImportSuccess_DefaultValue = "File successfully uploaded. {0} users loaded successfully";

            /// <summary>
            /// Messages for an uploaded Excel file that does not match the current template and for
            /// one that has no data rows; neither takes arguments.
            /// </summary>
            private static string _UsersImportExcelTemplateMismatch = "Community.Users.UsersMessages.UsersImportExcelTemplateMismatch";
            private static string _UsersImportExcelTemplateMismatch_DefaultValue = "The uploaded Excel file does not match the current Users Form Template. Please export the template again";
            private static string _UsersImportExcelFileIsEmpty = "Community.Users.UsersMessages.UsersImportExcelFileIsEmpty";
            private static string _UsersImportExcelFileIsEmpty_DefaultValue = "The uploaded Excel file does not contain data";
            private static string _UsersFormTemplateToExcelHelpNotMandatoryMessage = "Community.Users.UsersMessages.UsersFormTemplateToExcelHelpNotMandatoryMessage";
            private static string _UsersFormTemplateToExcelHelpNotMandatoryMessage_DefaultValue = "The fields with the header column in orange are not mandatory.";

            /// <summary>
            /// Plain labels, "Home" and "Requests Search", with no placeholders.
            /// </summary>
            private static string _Home = "Community.Users.UsersMessages.Home";
            private static string _Home_DefaultValue = "Home";
            private static string _RequestsSearch = "Community.Users.UsersMessages.RequestsSearch";
            private static string _RequestsSearch_DefaultValue = "Requests Search";

            /// <summary>
            /// Confirmation shown after password security settings are saved.
            /// </summary>
            private static string _MessagePasswordSettingsSaved = "Community.Users.UsersMessages.MessagePasswordSettingsSaved";
            private static string _MessagePasswordSettingsSaved_DefaultValue = "Password Security Settings Saved.";

            /// <summary>
            /// Success and error texts for unlocking a user; neither takes arguments.
            /// </summary>
            private static string _UnlockUserSuccess = "Community.Users.UsersMessages.UnlockUserSuccess";
            private static string _UnlockUserSuccess_DefaultValue = "Unlock successfully performed";
            private static string _UnlockUserError = "Community.Users.UsersMessages.UnlockUserError";
            private static string _UnlockUserError_DefaultValue = "An error occurred when performing the unlock. Please try again";

            private static string _ResetPasswordSuccess = "Community.Users.UsersMessages.ResetPasswordSuccess";
            /// <summary>
            /// The fallback ends with a space after "user", so anything concatenated after it is
            /// separated from the last word by that space.
            /// </summary>
            private static string _ResetPasswordSuccess_DefaultValue = "Email sent to user ";
            private static string _ResetPasswordError = "Community.Users.UsersMessages.ResetPasswordError";
            private static string _ResetPasswordError_DefaultValue = "An error occurred when performing the Reset. Please try again";

            /// <summary>
            /// Messages for a deleted user and for a user that does not exist; both are fixed
            /// sentences.
            /// </summary>
            private static string _UserHasBeenDeleted = "Community.Users.UsersMessages.UserHasBeenDeleted";
            private static string _UserHasBeenDeleted_DefaultValue = "The user has been deleted.";
            private static string _UserNonExistant = "Community.Users.UsersMessages.UserNonExistant";
            private static string _UserNonExistant_DefaultValue = "The user does not exist.";

            /// <summary>
            /// Outcome labels for a user operations service: bad request, server error and
            /// successful.
            /// </summary>
            private static string _UserOperationsServiceBadRequest = "Community.Users.UsersMessages.UserOperationsServiceBadRequest";
            private static string _UserOperationsServiceBadRequest_DefaultValue = "Bad request";
            private static string _UserOperationsServiceServerError = "Community.Users.UsersMessages.UserOperationsServiceServerError";
            private static string _UserOperationsServiceServerError_DefaultValue = "Server error";
            private static string _UserOperationsServiceSuccessful = "Community.Users.UsersMessages.UserOperationsServiceSuccessful";
            private static string _UserOperationsServiceSuccessful_DefaultValue = "Successful";

            private static string _MembershipAcceptedEventDetail = "Community.Users.UsersMessages.MembershipAcceptedEventDetail";
            /// <summary>
            /// Two placeholders in order: {0} is the user and {1} the company, so arguments must be
            /// passed user first.
            /// </summary>
            private static string _MembershipAcceptedEventDetail_DefaultValue = "User '{0}' has been accepted in a membership at the company {1}";

            // USER LOCKOUT & UNLOCK - AUDITTING EVENT DETAIL MESSAGES
            private static string _UserBlockedDueBlockingPolicyEventDetail = "Community.Users.UsersMessages.UserBlockedDueBlockingPolicyEventDetail";
            /// <summary>
            /// Takes the display name as {0} and the user code as {1}; the two messages below use
            /// the same two arguments in the same order, so one argument list fits all three.
            /// </summary>
            private static string _UserBlockedDueBlockingPolicyEventDetail_DefaultValue = "User blocked due to blocking policy defined in admin module. UserDisplayName: {0} , usercode: {1}";

            private static string _UserBlockedDueAttemptLimitEventDetail = "Community.Users.UsersMessages.UserBlockedDueAttemptLimitEventDetail";
            private static string _UserBlockedDueAttemptLimitEventDetail_DefaultValue = "A user has exceeded the number of failed login attempts. UserDisplayName: {0} , usercode: {1}";

            private static string _UserUnlockedEventDetail = "Community.Users.UsersMessages.UserUnlockedEventDetail";
            private static string _UserUnlockedEventDetail_DefaultValue = "A user account has been unlocked. UserDisplayName: {0} , usercode: {1}";
            private static string _DeleteUserEventDetail = "Community.Users.UsersMessages.DeleteUserEventDetail";
            /// <summary>
            /// {0} is the deleted user and {1} the user who performed the delete; swapping the
            /// arguments swaps the roles in the text.
            /// </summary>
            private static string _DeleteUserEventDetail_DefaultValue = "User '{0}' has been delete by user '{1}'";
            /// <summary>
            /// Exposes the delete-user pair as a wrapper, the public route to these two private
            /// strings.
            /// </summary>
            public static TranslatorValueWrapper DeleteUserEventDetail
            {
                get
                {
                    // A new wrapper is created on every read, so changes a caller makes to it do
                    // not reach the next read; DefaultValue keeps its {0} and {1} placeholders,
                    // and filling them is left to whoever consumes the wrapper.
                    return new TranslatorValueWrapper()
                    {
                        ScreenCode = _DeleteUserEventDetail,
                        ScopeCode = SentenceTypeDataContract.StaticText,
                        DefaultValue = new StringValueWrapper(_DeleteUserEventDetail_DefaultValue),
                    };
                }
            }
        }

        public static partial class PasswordPolicyMessages
        {
            #region Messages
            #region Labels
            // ---- PSD
            public static TranslatorValueWrapper PCValidationMessage { get { return new TranslatorValueWrapper() { ScreenCode = _PCValidationMessage, ScopeCode = SentenceTypeDataContract.StaticText, DefaultValue = new StringValueWrapper(_PCValidationMessage_DefaultValue) }; } }

            /// <summary>
            /// Like every property in PasswordPolicyMessages, this builds a fresh wrapper per read
            /// with its key as ScreenCode, StaticText as ScopeCode and its fallback wrapped in a
            /// StringValueWrapper.
            /// </summary>
            public static TranslatorValueWrapper PSDValidationMessage { get { return new TranslatorValueWrapper() { ScreenCode = _PSDValidationMessage, ScopeCode = SentenceTypeDataContract.StaticText, DefaultValue = new StringValueWrapper(_PSDValidationMessage_DefaultValue) }; } }

            public static TranslatorValueWrapper PSDOneValidationMessage { get { return new TranslatorValueWrapper() { ScreenCode = _PSDOneValidationMessage, ScopeCode = SentenceTypeDataContract.StaticText, DefaultValue = new StringValueWrapper(_PSDOneValidationMessage_DefaultValue) }; } }

            public static TranslatorValueWrapper PSDSuccessMessage { get { return new TranslatorValueWrapper() { ScreenCode = _PSDSuccessMessage, ScopeCode = SentenceTypeDataContract.StaticText, DefaultValue = new StringValueWrapper(_PSDSuccessMessage_DefaultValue) }; } }

            public static TranslatorValueWrapper PSDOneDefaultValidationMessage { get { return new TranslatorValueWrapper() { ScreenCode = _PSDOneDefaultValidationMessage, ScopeCode = SentenceTypeDataContract.StaticText, DefaultValue = new StringValueWrapper(_PSDOneDefaultValidationMessage_DefaultValue) }; } }

            /// <summary>
            /// Part of the PSD group; its key and fallback come from the
            /// _PSDAlreadyHasBeenUsedValidationMessage pair, read at the moment the property is
            /// accessed.
            /// </summary>
            public static TranslatorValueWrapper PSDAlreadyHasBeenUsedValidationMessage { get { return new TranslatorValueWrapper() { ScreenCode = _PSDAlreadyHasBeenUsedValidationMessage, ScopeCode = SentenceTypeDataContract.StaticText, DefaultValue = new StringValueWrapper(_PSDAlreadyHasBeenUsedValidationMessage_DefaultValue) }; } }
            
            // ---- PL
            public static TranslatorValueWrapper PLValidationMessageA { get { return new TranslatorValueWrapper() { ScreenCode = _PLValidationMessageA, ScopeCode = SentenceTypeDataContract.StaticText, DefaultValue = new StringValueWrapper(_PLValidationMessageA_DefaultValue) }; } }

            /// <summary>
            /// PLValidationMessageA through PLValidationMessageI form a lettered series; each
            /// letter is an independent property with its own key and fallback, so a new letter
            /// needs its own pair of fields and its own property.
            /// </summary>
            public static TranslatorValueWrapper PLValidationMessageB { get { return new TranslatorValueWrapper() { ScreenCode = _PLValidationMessageB, ScopeCode = SentenceTypeDataContract.StaticText, DefaultValue = new StringValueWrapper(_PLValidationMessageB_DefaultValue) }; } }

            public static TranslatorValueWrapper PLValidationMessageC { get { return new TranslatorValueWrapper() { ScreenCode = _PLValidationMessageC, ScopeCode = SentenceTypeDataContract.StaticText, DefaultValue = new StringValueWrapper(_PLValidationMessageC_DefaultValue) }; } }

            public static TranslatorValueWrapper PLValidationMessageD { get { return new TranslatorValueWrapper() { ScreenCode = _PLValidationMessageD, ScopeCode = SentenceTypeDataContract.StaticText, DefaultValue = new StringValueWrapper(_PLValidationMessageD_DefaultValue) }; } }

            public static TranslatorValueWrapper PLValidationMessageE { get { return new TranslatorValueWrapper() { ScreenCode = _PLValidationMessageE, ScopeCode = SentenceTypeDataContract.StaticText, DefaultValue = new StringValueWrapper(_PLValidationMessageE_DefaultValue) }; } }

            public static TranslatorValueWrapper PLValidationMessageF { get { return new TranslatorValueWrapper() { ScreenCode = _PLValidationMessageF, ScopeCode = SentenceTypeDataContract.StaticText, DefaultValue = new StringValueWrapper(_PLValidationMessageF_DefaultValue) }; } }

            public static TranslatorValueWrapper PLValidationMessageG { get { return new TranslatorValueWrapper() { ScreenCode = _PLValidationMessageG, ScopeCode = SentenceTypeDataContract.StaticText, DefaultValue = new StringValueWrapper(_PLValidationMessageG_DefaultValue) }; } }

            public static TranslatorValueWrapper PLValidationMessageH { get { return new TranslatorValueWrapper() { ScreenCode = _PLValidationMessageH, ScopeCode = SentenceTypeDataContract.StaticText, DefaultValue = new StringValueWrapper(_PLValidationMessageH_DefaultValue) }; } }

            public static TranslatorValueWrapper PLValidationMessageI { get { return new TranslatorValueWrapper() { ScreenCode = _PLValidationMessageI, ScopeCode = SentenceTypeDataContract.StaticText, DefaultValue = new StringValueWrapper(_PLValidationMessageI_DefaultValue) }; } }

            /// <summary>
            /// Belongs to the PL group but is named by what it covers rather than by a letter.
            /// </summary>
            public static TranslatorValueWrapper PLValidationMessageRemoveCompaniesAtLeastOne { get { return new TranslatorValueWrapper() { ScreenCode = _PLValidationMessageRemoveCompaniesAtLeastOne, ScopeCode = SentenceTypeDataContract.StaticText, DefaultValue = new StringValueWrapper(_PLValidationMessageRemoveCompaniesAtLeastOne_DefaultValue) }; } }

            /// <summary>
            /// Built from the _PasswordSecurityAnswerWrong pair in the same way as the PL messages
            /// above.
            /// </summary>
            public static TranslatorValueWrapper PasswordSecurityAnswerWrong { get { return new TranslatorValueWrapper() { ScreenCode = _PasswordSecurityAnswerWrong, ScopeCode = SentenceTypeDataContract.StaticText, DefaultValue = new StringValueWrapper(_PasswordSecurityAnswerWrong_DefaultValue) }; } }
            
            /// <summary>
            /// Separate from the UsersMessages pairs about matching passwords; which wording a
            /// caller gets depends on which class it reads.
            /// </summary>
            public static TranslatorValueWrapper PasswordsMustMatch { get { return new TranslatorValueWrapper() { ScreenCode = _PasswordsMustMatch, ScopeCode = SentenceTypeDataContract.StaticText, DefaultValue = new StringValueWrapper(_PasswordsMustMatch_DefaultValue) }; } }
            #endregion
            #endregion
        }
        #endregion
    }
}
