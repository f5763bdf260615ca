namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;

    /// <summary>
    /// CompanyRegistryConfigModelValidatorGenerated class.<br />
    /// </summary>
    [Serializable]
    public abstract class CompanyRegistryConfigModelValidatorGenerated : NodeValidator<CompanyRegistryConfigModel>
    {
        /// <summary>
        /// Executes custom validation logic on all instances of CompanyRegistryConfigModel.
        /// Also Call OnValidate of the parent class with the given model and execute custom validation logic.
        /// </summary>
        /// <param name="node">CompanyRegistryConfigModel node to be validated.</param>
        /// <returns>True if node is valid, false otherwise.</returns>
        protected override bool OnValidate(CompanyRegistryConfigModel node)
        {
            // The result starts as valid and only a failed rule sets it to false. A node with no
            // failing rule is therefore reported valid.
            bool isValid = true;


            // The portal check runs only when the validation context allows both this node and the
            // "requiredPortal" rule. Any portal value counts as present; only a missing value
            // fails.
            if (NodeValidationContext.ShouldValidateNode(node.PortalId) && NodeValidationContext.ShouldValidateNodeRule(node.PortalId, "requiredPortal") && node.PortalId.HasValue == false)
            {
                isValid = false;
                IValueWrapper<string> message = new StringValueWrapper("Portal is required.");
                List<object> tempValues = new List<object>();
                // A plain StringValueWrapper has no format values, so tempValues stays empty for
                // this message.
                if(message is StringFormatValueWrapper)
                {
                    ((StringFormatValueWrapper)message).Values.ForEach(v => tempValues.Add(new { originValue = string.Empty, translation = v.Value }));
                }
                // The error is attached to the PortalId node, not the model. The key identifies
                // the translatable text, and the literal string is the fallback.
                ValidationHelper.AddValidationErrorMessage(node.PortalId, ValidationMessagesTypeEnum.ErrorMessage, message.Value, message.Value, null, null, "Community.Companies.CompanyRegistryConfig.ValidationMessages.Portal.requiredPortal", tempValues);
            }


            return isValid;
        }
    }
}
