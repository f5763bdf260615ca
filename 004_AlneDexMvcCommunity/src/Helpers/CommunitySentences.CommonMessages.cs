/*
 * Holds translation keys and English fallback texts for shared community messages, and exposes
 * some of them as translator lookup descriptors. Each message is a pair of private static strings.
 * One is a key built from a fixed prefix, the class name and a member name; the other is a default
 * text in a field with the same name plus a _DefaultValue suffix. A public getter combines one
 * pair into a TranslatorValueWrapper with the message-text scope and builds a new wrapper on every
 * read. Pairs are linked only by field name, so a key and its default must be renamed together.
 */
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Business;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.Mvc.Community.Helpers
{
    public static partial class CommunitySentences
    {
        public static partial class CommonMessages
        {
            /// <summary>
            /// The key comes from nameof, so it follows the member name at compile time. This one
            /// evaluates to
            /// "Community.Common.CommonMessages.LocationSelectViewSelectionValidation". Renaming
            /// that member therefore changes the key string itself.
            /// </summary>
            private static string _LocationSelectViewSelectionValidation = $"Community.Common.{nameof(CommonMessages)}.{nameof(LocationSelectViewSelectionValidation)}";
            /// <summary>
            /// Each key field has a companion ending in _DefaultValue. A getter wraps the companion
            /// in a StringValueWrapper and passes it as the fallback text for that key.
            /// </summary>
            private static string _LocationSelectViewSelectionValidation_DefaultValue = "A location must be selected.";
            
            /// <summary>
            /// Every key in this class uses the same prefix, "Community.Common." followed by the
            /// class name. Only the final segment, the member name, tells one message from another.
            /// </summary>
            private static string _CountryModelAllRegions = $"Community.Common.{nameof(CommonMessages)}.{nameof(CountryModelAllRegions)}";
            private static string _CountryModelAllRegions_DefaultValue = "All Regions";

            private static string _FileBaseConfigurationsSavedSuccess = $"Community.Common.{nameof(CommonMessages)}.{nameof(FileBaseConfigurationsSavedSuccess)}";
            private static string _FileBaseConfigurationsSavedSuccess_DefaultValue = "File configurations for max size were saved with success!";

            private static string _CompanyFeedbackSendToApproval = $"Community.Common.{nameof(CommonMessages)}.{nameof(CompanyFeedbackSendToApproval)}";
            private static string _CompanyFeedbackSendToApproval_DefaultValue = "Sent to approval";

            private static string _CompanyFeedbackAutomaticWithdrawal = $"Community.Common.{nameof(CommonMessages)}.{nameof(CompanyFeedbackAutomaticWithdrawal)}";
            private static string _CompanyFeedbackAutomaticWithdrawal_DefaultValue = "Automatic Withdrawal";

            /// <summary>
            /// The default has the composite-format placeholders {0} and {1}. It reads as a full
            /// sentence only after two values are substituted in that order, for example a menu
            /// item first and a language second.
            /// </summary>
            private static string _MenuItemMissing = $"Community.Common.{nameof(CommonMessages)}.{nameof(MenuItemMissing)}";
            private static string _MenuItemMissing_DefaultValue = "Menu Item {0} missing on Language {1}";

            /// <summary>
            /// This default takes a single placeholder, {0}. The menu and footer variants around it
            /// take two.
            /// </summary>
            private static string _LoginContentMissing = $"Community.Common.{nameof(CommonMessages)}.{nameof(LoginContentMissing)}";
            private static string _LoginContentMissing_DefaultValue = "Login Content missing on Language {0}";

            private static string _FooterItemMissing = $"Community.Common.{nameof(CommonMessages)}.{nameof(FooterItemMissing)}";
            private static string _FooterItemMissing_DefaultValue = "Footer Item {0} missing on Language {1}";

            /// <summary>
            /// This default has no noun before {0} and begins with a space. Whatever is substituted
            /// for {0} supplies the subject of the sentence, and the leading space stays in the
            /// formatted result.
            /// </summary>
            private static string _ContactsMissing = $"Community.Common.{nameof(CommonMessages)}.{nameof(ContactsMissing)}";
            private static string _ContactsMissing_DefaultValue = " {0} missing on Language {1}";

            private static string _MissingScheduleInfo = $"Community.Common.{nameof(CommonMessages)}.{nameof(MissingScheduleInfo)}";
            private static string _MissingScheduleInfo_DefaultValue = "Schedule Info";

            /// <summary>
            /// Here nameof(Name) resolves to the member called Name in this scope, which gives the
            /// key "Community.Common.CommonMessages.Name".
            /// </summary>
            private static string _Name = $"Community.Common.{nameof(CommonMessages)}.{nameof(Name)}";
            private static string _Name_DefaultValue = "Name";

            private static string _MissingCompanyPortal = $"Community.Common.{nameof(CommonMessages)}.{nameof(MissingCompanyPortal)}";
            private static string _MissingCompanyPortal_DefaultValue = "Need to at least select one Company or Portal";

            private static string _MissingCompanyPortalMarket = $"Community.Common.{nameof(CommonMessages)}.{nameof(MissingCompanyPortalMarket)}";
            private static string _MissingCompanyPortalMarket_DefaultValue = "Need to at least select one Company, Market or Portal";

            private static string _MissingLogo = $"Community.Common.{nameof(CommonMessages)}.{nameof(MissingLogo)}";
            private static string _MissingLogo_DefaultValue = "Need to select a Logo";

            private static string _MissingPhoneNumber = $"Community.Common.{nameof(CommonMessages)}.{nameof(MissingPhoneNumber)}";
            private static string _MissingPhoneNumber_DefaultValue = "Need to define a phone number";

            private static string _MissingHeaderBackgroundColor = $"Community.Common.{nameof(CommonMessages)}.{nameof(MissingHeaderBackgroundColor)}";
            private static string _MissingHeaderBackgroundColor_DefaultValue = "Need to define the background color for the header";

            private static string _MissingCompanyInfo = $"Community.Common.{nameof(CommonMessages)}.{nameof(MissingCompanyInfo)}";
            private static string _MissingCompanyInfo_DefaultValue = "Need to define the color for the time zone, hour and company name";

            private static string _MissingColorOfMenu = $"Community.Common.{nameof(CommonMessages)}.{nameof(MissingColorOfMenu)}";
            private static string _MissingColorOfMenu_DefaultValue = "Need to define the color of the menu";

            private static string _MissingColorOfMenuTitles = $"Community.Common.{nameof(CommonMessages)}.{nameof(MissingColorOfMenuTitles)}";
            private static string _MissingColorOfMenuTitles_DefaultValue = "Need to define the color of the menu titles";

            /// <summary>
            /// nameof copies the member name verbatim, casing included, so the key ends in
            /// "MissingBackgroundcolouroftheoptionIWantto" exactly as spelled. The default text is
            /// an independent string and can change without touching the key.
            /// </summary>
            private static string _MissingBackgroundcolouroftheoptionIWantto = $"Community.Common.{nameof(CommonMessages)}.{nameof(MissingBackgroundcolouroftheoptionIWantto)}";
            private static string _MissingBackgroundcolouroftheoptionIWantto_DefaultValue = "Need to define the Backgroun colour of the option 'I Want to'";

            private static string _MissingColorofthetitleIWantTo = $"Community.Common.{nameof(CommonMessages)}.{nameof(MissingColorofthetitleIWantTo)}";
            private static string _MissingColorofthetitleIWantTo_DefaultValue = "Need to define the Color of the title 'I Want To'";

            /// <summary>
            /// The limit of five exists only inside the default text, and the footer message below
            /// states a limit of four the same way. Changing either number means editing these
            /// texts and any translations under the same keys.
            /// </summary>
            private static string _MoreThanFiveMenuOptions = $"Community.Common.{nameof(CommonMessages)}.{nameof(MoreThanFiveMenuOptions)}";
            private static string _MoreThanFiveMenuOptions_DefaultValue = "It is impossible to activate more than five Menu Options";

            private static string _MoreThanFourFooterOptions = $"Community.Common.{nameof(CommonMessages)}.{nameof(MoreThanFourFooterOptions)}";
            private static string _MoreThanFourFooterOptions_DefaultValue = "It is impossible to activate more than four Footer Options";
                        
            private static string _LogoValidating = $"Community.Common.{nameof(CommonMessages)}.{nameof(LogoValidating)}";
            private static string _LogoValidating_DefaultValue = "Validating the uploaded logo...";

            private static string _LogoValidationOK = $"Community.Common.{nameof(CommonMessages)}.{nameof(LogoValidationOK)}";
            private static string _LogoValidationOK_DefaultValue = "The uploaded logo was successfully validated!";

            private static string _LogoUnableToValidate = $"Community.Common.{nameof(CommonMessages)}.{nameof(LogoUnableToValidate)}";
            private static string _LogoUnableToValidate_DefaultValue = "Unable to validate the uploaded logo";

            /// <summary>
            /// The pixel dimensions appear only in the text. Nothing in this class ties them to a
            /// value used elsewhere.
            /// </summary>
            private static string _LogoMaxSizeReached = $"Community.Common.{nameof(CommonMessages)}.{nameof(LogoMaxSizeReached)}";
            private static string _LogoMaxSizeReached_DefaultValue = "Please insert a logo with a maximum size of 650 x 40px";

            private static string _SkinReferenceAlreadyExists = $"Community.Common.{nameof(CommonMessages)}.{nameof(SkinReferenceAlreadyExists)}";
            private static string _SkinReferenceAlreadyExists_DefaultValue = "A skin with the same reference already exists";

            private static string _MoreThanOneSkinActive = $"Community.Common.{nameof(CommonMessages)}.{nameof(MoreThanOneSkinActive)}";
            private static string _MoreThanOneSkinActive_DefaultValue = "You can't have more than one skin in state active for each Company, Market or Portal";

            private static string _SkinCodeCanOnlyContainLettersAndNumbers = $"Community.Common.{nameof(CommonMessages)}.{nameof(SkinCodeCanOnlyContainLettersAndNumbers)}";
            private static string _SkinCodeCanOnlyContainLettersAndNumbers_DefaultValue = "Skin Code can only contain Letters and Numbers";

            /// <summary>
            /// The defaults for WarrantyApproved and WarrantyRejected give {0} and {1} no labels.
            /// Their meaning is fixed only by the order of the arguments used when the text is
            /// formatted.
            /// </summary>
            private static string _WarrantyApproved = $"Community.Common.{nameof(CommonMessages)}.{nameof(WarrantyApproved)}";
            private static string _WarrantyApproved_DefaultValue = "Approved by {0} {1}";

            private static string _WarrantyRejected = $"Community.Common.{nameof(CommonMessages)}.{nameof(WarrantyRejected)}";
            private static string _WarrantyRejected_DefaultValue = "Rejected by {0} {1}";

            /// <summary>
            /// Each property is an expression-bodied getter that builds a new
            /// TranslatorValueWrapper on every access. ScreenCode takes the key, ScopeCode is
            /// SentenceTypeDataContract.MessageText in every getter of this class, and DefaultValue
            /// wraps the fallback text. Nothing is cached, so changes to a returned wrapper affect
            /// only that instance.
            /// </summary>
            public static TranslatorValueWrapper SkinReferenceAlreadyExists { get => new TranslatorValueWrapper { ScreenCode = _SkinReferenceAlreadyExists, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_SkinReferenceAlreadyExists_DefaultValue) }; }
            /// <summary>
            /// The key field for this property is built from nameof(MoreThanOneSkinActive).
            /// Renaming the property therefore renames the key as well.
            /// </summary>
            public static TranslatorValueWrapper MoreThanOneSkinActive { get => new TranslatorValueWrapper { ScreenCode = _MoreThanOneSkinActive, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_MoreThanOneSkinActive_DefaultValue) }; }
            /// <summary>
            /// This getter follows the same pattern as the two above it. Only the key and default
            /// fields it names differ.
            /// </summary>
            public static TranslatorValueWrapper SkinCodeCanOnlyContainLettersAndNumbers { get => new TranslatorValueWrapper { ScreenCode = _SkinCodeCanOnlyContainLettersAndNumbers, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_SkinCodeCanOnlyContainLettersAndNumbers_DefaultValue) }; }

            /// <summary>
            /// The two warranty getters differ only in the field pair they read. Both defaults need
            /// two values substituted to be complete.
            /// </summary>
            public static TranslatorValueWrapper WarrantyApproved { get => new TranslatorValueWrapper { ScreenCode = _WarrantyApproved, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_WarrantyApproved_DefaultValue) }; }
            /// <summary>
            /// This getter reads the _WarrantyRejected pair, the last one exposed in this class.
            /// </summary>
            public static TranslatorValueWrapper WarrantyRejected { get => new TranslatorValueWrapper { ScreenCode = _WarrantyRejected, ScopeCode = SentenceTypeDataContract.MessageText, DefaultValue = new StringValueWrapper(_WarrantyRejected_DefaultValue) }; }
        }
    }
}
