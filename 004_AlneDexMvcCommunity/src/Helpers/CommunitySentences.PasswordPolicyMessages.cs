/*
 * Declares translation keys and default English texts for password-policy and video-tutorial
 * messages. Each key is built as ScreenLevel.Community plus a section path plus the message name.
 * The password-policy part has only private static key and default pairs. The video-tutorial part
 * adds public properties that pair each key with its default in a new TranslatorValueWrapper
 * marked with the Message scope.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

namespace AlneDex.Mvc.Community.Helpers
{
    public static partial class CommunitySentences
    {
        public static partial class PasswordPolicyMessages
        {
            /// <summary>
            /// The key path uses the ".Users.PasswordPolicyMessages." segment, so keys belong to
            /// the Users area. For example, this one ends in
            /// ".Users.PasswordPolicyMessages.PCValidationMessage".
            /// </summary>
            private static string _PCValidationMessage = ScreenLevel.Community + ".Users.PasswordPolicyMessages." + "PCValidationMessage";
            /// <summary>
            /// Default texts are verbatim literals, so they are kept exactly as written, spelling
            /// included; changing one changes the text shown wherever this default is read.
            /// </summary>
            private static string _PCValidationMessage_DefaultValue = @"Password configuartion must contain at least one type of characters";

            /// <summary>
            /// These fields are private static and not readonly; they are set once when the class
            /// is first used.
            /// </summary>
            private static string _PSDValidationMessage = ScreenLevel.Community + ".Users.PasswordPolicyMessages." + "PSDValidationMessage";
            private static string _PSDValidationMessage_DefaultValue = @"Please select a Password Policy";

            /// <summary>
            /// The PSD pairs cover choosing the default password policy: none selected, more than
            /// one selected, success, at least one default required, and a password already used.
            /// </summary>
            private static string _PSDOneValidationMessage = ScreenLevel.Community + ".Users.PasswordPolicyMessages." + "PSDOneValidationMessage";
            private static string _PSDOneValidationMessage_DefaultValue = @"Select only one Password Policy";

            private static string _PSDSuccessMessage = ScreenLevel.Community + ".Users.PasswordPolicyMessages." + "PSDSuccessMessage";
            private static string _PSDSuccessMessage_DefaultValue = @"Password Policy set as Default";

            private static string _PSDOneDefaultValidationMessage = ScreenLevel.Community + ".Users.PasswordPolicyMessages." + "PSDOneDefaultValidationMessage";
            private static string _PSDOneDefaultValidationMessage_DefaultValue = @"The must be atleast one Defualt Password Policy. Please set this password policy as Default.";

            private static string _PSDAlreadyHasBeenUsedValidationMessage = ScreenLevel.Community + ".Users.PasswordPolicyMessages." + "PSDAlreadyHasBeenUsedValidationMessage";
            private static string _PSDAlreadyHasBeenUsedValidationMessage_DefaultValue = @"The Password has already been used before. Please select another.";

            /// <summary>
            /// The default text ends in a space, so a length placed right after it reads correctly.
            /// </summary>
            private static string _PLValidationMessageA = ScreenLevel.Community + ".Users.PasswordPolicyMessages." + "PLValidationMessageA";
            private static string _PLValidationMessageA_DefaultValue = @"The password must be of at least ";

            private static string _PLValidationMessageB = ScreenLevel.Community + ".Users.PasswordPolicyMessages." + "PLValidationMessageB";
            private static string _PLValidationMessageB_DefaultValue = @" characters long ";

            private static string _PLValidationMessageC = ScreenLevel.Community + ".Users.PasswordPolicyMessages." + "PLValidationMessageC";
            private static string _PLValidationMessageC_DefaultValue = @"and contain letters.";

            private static string _PLValidationMessageD = ScreenLevel.Community + ".Users.PasswordPolicyMessages." + "PLValidationMessageD";
            private static string _PLValidationMessageD_DefaultValue = @"and contain numbers.";

            private static string _PLValidationMessageE = ScreenLevel.Community + ".Users.PasswordPolicyMessages." + "PLValidationMessageE";
            private static string _PLValidationMessageE_DefaultValue = @"and contain special characters.";

            private static string _PLValidationMessageF = ScreenLevel.Community + ".Users.PasswordPolicyMessages." + "PLValidationMessageF";
            private static string _PLValidationMessageF_DefaultValue = @"and contain letters and numbers.";

            private static string _PLValidationMessageG = ScreenLevel.Community + ".Users.PasswordPolicyMessages." + "PLValidationMessageG";
            private static string _PLValidationMessageG_DefaultValue = @"and contain letters and special characters.";

            private static string _PLValidationMessageH = ScreenLevel.Community + ".Users.PasswordPolicyMessages." + "PLValidationMessageH";
            private static string _PLValidationMessageH_DefaultValue = @"and contain numbers and special characters.";

            private static string _PLValidationMessageI = ScreenLevel.Community + ".Users.PasswordPolicyMessages." + "PLValidationMessageI";
            private static string _PLValidationMessageI_DefaultValue = @"and contain letters, numbers and special characters.";

            /// <summary>
            /// Shares the PasswordPolicyMessages key path although it concerns company selection;
            /// its key is built the same way.
            /// </summary>
            private static string _PLValidationMessageRemoveCompaniesAtLeastOne = ScreenLevel.Community + ".Users.PasswordPolicyMessages." + "PLValidationMessageRemoveCompaniesAtLeastOne";
            private static string _PLValidationMessageRemoveCompaniesAtLeastOne_DefaultValue = @"Please, select at least one company.";

            /// <summary>
            /// Like every key here, its last segment matches the field name without the leading
            /// underscore; keep them matched when renaming.
            /// </summary>
            private static string _PasswordSecurityAnswerWrong = ScreenLevel.Community + ".Users.PasswordPolicyMessages." + "PasswordSecurityAnswerWrong";
            private static string _PasswordSecurityAnswerWrong_DefaultValue = @"The security answer is incorrect";

            private static string _PasswordsMustMatch = ScreenLevel.Community + ".Users.PasswordPolicyMessages." + "PasswordsMustMatch";
            private static string _PasswordsMustMatch_DefaultValue = @"Passwords must match.";
        }

        /// <summary>
        /// Unlike the class above, this nested class is not partial, and its keys use the
        /// ".Videotutorial.VideoTutorialMessages." path, with a lower-case t in Videotutorial.
        /// </summary>
        public static class VideoTutorialMessages
        {
            /// <summary>
            /// The key field must stay before its property is first read, because static fields are
            /// initialised in the order they are written.
            /// </summary>
            private static string _TXT_INVALID_DOCUMENT_FORMAT = ScreenLevel.Community + ".Videotutorial.VideoTutorialMessages." + "TXT_INVALID_DOCUMENT_FORMAT";
            private static string _TXT_INVALID_DOCUMENT_FORMAT_DefaultValue = @"This file has an invalid format";
            /// <summary>
            /// Each get builds a new wrapper, so a caller that changes the returned object's
            /// ScreenCode, ScopeCode or DefaultValue does not affect later reads.
            /// </summary>
            public static TranslatorValueWrapper TXT_INVALID_DOCUMENT_FORMAT
            {
                get
                {
                    // The wrapper carries the key, the Message sentence scope and the default text
                    // wrapped in a StringValueWrapper.
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _TXT_INVALID_DOCUMENT_FORMAT,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_TXT_INVALID_DOCUMENT_FORMAT_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Same pattern as above: a key field, a default field and a property that returns a
            /// new wrapper on each read.
            /// </summary>
            private static string _TXT_SUCCESSFUL_FILE_VALIDATION = ScreenLevel.Community + ".Videotutorial.VideoTutorialMessages." + "TXT_SUCCESSFUL_FILE_VALIDATION";
            private static string _TXT_SUCCESSFUL_FILE_VALIDATION_DefaultValue = @"The uploaded file is valid";
            public static TranslatorValueWrapper TXT_SUCCESSFUL_FILE_VALIDATION
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _TXT_SUCCESSFUL_FILE_VALIDATION,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_TXT_SUCCESSFUL_FILE_VALIDATION_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Key ends in "TXT_CANNOT_ADD_DUPLICATED_PORTALS"; the property name and the key's
            /// last segment are kept identical.
            /// </summary>
            private static string _TXT_CANNOT_ADD_DUPLICATED_PORTALS = ScreenLevel.Community + ".Videotutorial.VideoTutorialMessages." + "TXT_CANNOT_ADD_DUPLICATED_PORTALS";
            private static string _TXT_CANNOT_ADD_DUPLICATED_PORTALS_DefaultValue = @"Cannot add duplicate portals";
            public static TranslatorValueWrapper TXT_CANNOT_ADD_DUPLICATED_PORTALS
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _TXT_CANNOT_ADD_DUPLICATED_PORTALS,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_TXT_CANNOT_ADD_DUPLICATED_PORTALS_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The one-video and batch messages are separate keys, so each can be translated on its
            /// own.
            /// </summary>
            private static string _TXT_ONE_VIDEO_CREATED_SUCCESSFULY = ScreenLevel.Community + ".Videotutorial.VideoTutorialMessages." + "TXT_ONE_VIDEO_CREATED_SUCCESSFULY";
            private static string _TXT_ONE_VIDEO_CREATED_SUCCESSFULY_DefaultValue = @"Video Tutorial Saved Successfuly";
            public static TranslatorValueWrapper TXT_ONE_VIDEO_CREATED_SUCCESSFULY
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _TXT_ONE_VIDEO_CREATED_SUCCESSFULY,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_TXT_ONE_VIDEO_CREATED_SUCCESSFULY_DefaultValue)
                    };
                }
            }

            private static string _TXT_BATCH_VIDEOS_CREATED_SUCCESSFULY = ScreenLevel.Community + ".Videotutorial.VideoTutorialMessages." + "TXT_BATCH_VIDEOS_CREATED_SUCCESSFULY";
            private static string _TXT_BATCH_VIDEOS_CREATED_SUCCESSFULY_DefaultValue = @"Video Tutorials Saved Successfuly";
            public static TranslatorValueWrapper TXT_BATCH_VIDEOS_CREATED_SUCCESSFULY
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _TXT_BATCH_VIDEOS_CREATED_SUCCESSFULY,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_TXT_BATCH_VIDEOS_CREATED_SUCCESSFULY_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Key ends in "TXT_PAGE_ALREADY_HAS_A_VIDEO_WITH_THIS_CONFIGURATION"; the default text
            /// speaks of a pageId while the key speaks of a configuration, and both are kept as
            /// written.
            /// </summary>
            private static string _TXT_PAGE_ALREADY_HAS_A_VIDEO_WITH_THIS_CONFIGURATION = ScreenLevel.Community + ".Videotutorial.VideoTutorialMessages." + "TXT_PAGE_ALREADY_HAS_A_VIDEO_WITH_THIS_CONFIGURATION";
            private static string _TXT_PAGE_ALREADY_HAS_A_VIDEO_WITH_THIS_CONFIGURATION_DefaultValue = @"This pageId already has a video tutorial";
            public static TranslatorValueWrapper TXT_PAGE_ALREADY_HAS_A_VIDEO_WITH_THIS_CONFIGURATION
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _TXT_PAGE_ALREADY_HAS_A_VIDEO_WITH_THIS_CONFIGURATION,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_TXT_PAGE_ALREADY_HAS_A_VIDEO_WITH_THIS_CONFIGURATION_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// Uses the same Message scope as the others, so it is looked up with the same sentence
            /// type as the success messages.
            /// </summary>
            private static string _TXT_BATCH_PLEASE_SELECT_A_FILE = ScreenLevel.Community + ".Videotutorial.VideoTutorialMessages." + "TXT_BATCH_PLEASE_SELECT_A_FILE";
            private static string _TXT_BATCH_PLEASE_SELECT_A_FILE_DefaultValue = @"Please select a file to upload";
            public static TranslatorValueWrapper TXT_BATCH_PLEASE_SELECT_A_FILE
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _TXT_BATCH_PLEASE_SELECT_A_FILE,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_TXT_BATCH_PLEASE_SELECT_A_FILE_DefaultValue)
                    };
                }
            }

            /// <summary>
            /// The activation pair (success and nothing selected) differs only in key and default
            /// text; both return wrappers of the same shape.
            /// </summary>
            private static string _TXT_VIDEO_TUTORIALS_ACTIVATED_SUCCESSFULY = ScreenLevel.Community + ".Videotutorial.VideoTutorialMessages." + "TXT_VIDEO_TUTORIALS_ACTIVATED_SUCCESSFULY";
            private static string _TXT_VIDEO_TUTORIALS_ACTIVATED_SUCCESSFULY_DefaultValue = @"VideoTutorials activated successfully";
            public static TranslatorValueWrapper TXT_VIDEO_TUTORIALS_ACTIVATED_SUCCESSFULY
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _TXT_VIDEO_TUTORIALS_ACTIVATED_SUCCESSFULY,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_TXT_VIDEO_TUTORIALS_ACTIVATED_SUCCESSFULY_DefaultValue)
                    };
                }
            }

            private static string _TXT_SELECT_VIDEO_TUTORIALS_FOR_ACTIVATION = ScreenLevel.Community + ".Videotutorial.VideoTutorialMessages." + "TXT_SELECT_VIDEO_TUTORIALS_FOR_ACTIVATION";
            private static string _TXT_SELECT_VIDEO_TUTORIALS_FOR_ACTIVATION_DefaultValue = @"Please select a VideoTutorial to activate";
            public static TranslatorValueWrapper TXT_SELECT_VIDEO_TUTORIALS_FOR_ACTIVATION
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _TXT_SELECT_VIDEO_TUTORIALS_FOR_ACTIVATION,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_TXT_SELECT_VIDEO_TUTORIALS_FOR_ACTIVATION_DefaultValue)
                    };
                }
            }

            private static string _TXT_WARN_VIDEOS_NOT_ACTIVATED = ScreenLevel.Community + ".Videotutorial.VideoTutorialMessages." + "TXT_WARN_VIDEOS_NOT_ACTIVATED";
            /// <summary>
            /// The default text ends without punctuation after "pages number", so the page numbers
            /// can follow it directly.
            /// </summary>
            private static string _TXT_WARN_VIDEOS_NOT_ACTIVATED_DefaultValue = @"Some videos were not activated because there is already another video, with those configurations, active for pages number";
            /// <summary>
            /// As with the other properties, no value is cached: each read of this property makes a
            /// new wrapper from the two static fields above.
            /// </summary>
            public static TranslatorValueWrapper TXT_WARN_VIDEOS_NOT_ACTIVATED
            {
                get
                {
                    return new TranslatorValueWrapper
                    {
                        ScreenCode = _TXT_WARN_VIDEOS_NOT_ACTIVATED,
                        ScopeCode = SentenceTypeDataContract.Message,
                        DefaultValue = new StringValueWrapper(_TXT_WARN_VIDEOS_NOT_ACTIVATED_DefaultValue)
                    };
                }
            }
        }
    }
}
