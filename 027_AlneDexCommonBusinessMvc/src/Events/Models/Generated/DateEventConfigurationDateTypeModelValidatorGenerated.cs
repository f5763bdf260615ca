/*
 * Validates a date-type model against one rule, requiredLovText. Validation fails only when the
 * validation context selects the LovText node and that rule and LovText has no value; an error
 * message is then attached to LovText.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    [Serializable]
    public abstract class DateEventConfigurationDateTypeModelValidatorGenerated : NodeValidator<DateEventConfigurationDateTypeModel>
    {
        /// <summary>
        /// Validates the specified node.
        /// </summary>
        protected override Boolean OnValidate(DateEventConfigurationDateTypeModel node)
        {
            Boolean retval = true;

            #region LovText
            #region requiredLovText
            // All three conditions must hold, so an empty LovText passes whenever the context
            // skips the node or the rule.
            if (NodeValidationContext.ShouldValidateNode(node.LovText) &&
                NodeValidationContext.ShouldValidateNodeRule((node.LovText), "requiredLovText") &&
                (!node.LovText.HasValue))
            {
                retval = false;
                IValueWrapper<String> evaluatedMessage = new StringValueWrapper("Date must be chosen.");
                List<Object> messageValues = new List<Object>();
                // If the message wrapper is a StringFormatValueWrapper, each of its values becomes
                // a name-value pair with an empty name in messageValues.
                StringFormatValueWrapper formatWrapper = evaluatedMessage as StringFormatValueWrapper;
                if (formatWrapper != null)
                {
                    formatWrapper.Values.ForEach(value => messageValues.Add(new NameValuePair<String, String>(String.Empty, value.Value)));
                }
                
                // The evaluated text is passed for both message arguments, together with a
                // resource key and the collected message values.
                ValidationHelper.AddValidationErrorMessage(node.LovText, ValidationMessagesTypeEnum.Error, evaluatedMessage.Value, evaluatedMessage.Value, null, null, "CommonBusiness.Events.DateEventConfigurationDateType.ValidationMessages.LovText.requiredLovText", messageValues);


			}
            #endregion
            #endregion


            return retval;
        }
    }
}
