using System;
using System.Text.RegularExpressions;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using AlneDex.Services.Community.Contracts;

using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.Models.Generated;

using Fenlalio.CommonLibrary.MvcBase.Utils;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.I18N;

using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using Fenlalio.CommonLibrary.Common.I18N;

using System.ComponentModel;
using System.Web.Mvc;

using StarterSTSLib;

using System.Web;

using AlneDex.Services.Community.Contracts.SiteStructure;

namespace AlneDex.Mvc.Community.Common.Models {
    /// <summary>
    /// Model Validator Class SendSampleEmailModelValidator
    /// Validator used by SendSampleEmailModel. Add optional custom validation methods.
    /// 
    /// We are basing most of these validations on the .NET custom validation attributes currently.
    /// This is important to keep in mind we should not be validating data that is not part of the business data
    /// in other words no validation on hidden fields, button fields etc.
    /// 
    /// Please refer to the MVC3 Framework Validations Wiki Page for more information.
    /// </summary>
    [Serializable()]
    public class SendSampleEmailModelValidator:SendSampleEmailModelValidatorGenerated {
        /// <summary>
        /// Base rules run first, and their result is carried through to the final return value.
        /// </summary>
        protected override bool OnValidate(SendSampleEmailModel node) {
            bool bOk = base.OnValidate(node);
            // Missing or empty email fails only when the validation context says EmailTo should be
            // checked; when it is skipped, an empty value does not go on to the pattern test below.
            if (String.IsNullOrEmpty((node.EmailTo.Value)) && NodeValidationContext.ShouldValidateNode(node.EmailTo)) { 
                bOk = false;
                // Fixed English text for the required-address error, with no translation applied.
                node.EmailTo.AddValidationMessage(new MVCViewMessage {Text = "An email is required.", MessageType = Fenlalio.CommonLibrary.Messages.MessageType.ERROR });
				} else if (!String.IsNullOrEmpty(node.EmailTo.Value) && !Regex.IsMatch(node.EmailTo.Value+"", RegexExpressions.Email)) {
                    // Appending an empty string turns a null value into "", so Regex.IsMatch never
                    // gets null. A value that is missing and not checked as required is not
                    // tested against the pattern.
                    bOk = false;
                    // Looks up a translated message by screen code, and falls back to the English
                    // default when no translation exists.
                    var msg = (new TranslatorValueWrapper { ScreenCode = @"Community.Common.Contact.ValidationMessages.EmailAddress.ValidateOnlyIfFilled", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.OverFlowLabel, DefaultValue = new StringValueWrapper(@"EmailAddress is not a valid email.") });
                    ValidationHelper.AddValidationErrorMessage(node.EmailTo, ValidationMessagesTypeEnum.Regex, msg.Value, msg.Value);
                }
            return bOk;
        }
    }
}
