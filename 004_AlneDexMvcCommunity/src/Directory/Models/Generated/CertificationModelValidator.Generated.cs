#region

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.LanguageService;
using AlneDex.Services.Community.Contracts.Directory.Generated;

#endregion

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
    /// <summary>
    /// Model validator for the entity Certification.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "[Justify why this message can be ignored, why can't the code be changed.]")]
    [System.Serializable]
    public abstract class CertificationModelValidatorGenerated : NodeValidator<CertificationModel>
    {
        /// <summary>
        /// When overriden is used to execute the node validation. This instance belongs to the node to validate
        /// </summary>
        /// <param name="node">Returns the current node as a typed node.</param>
        /// <returns>Returns the InteractionResult indicating if the validation was successful or not.</returns>
        protected override bool OnValidate(CertificationModel node)
        {
            // Every rule is checked even after one fails, so all required-field messages are
            // reported together.
            bool result = true;
            
            // Validate Name - Required
            if (NodeValidationContext.ShouldValidateNode(node.Name))
            {
                // This rule key follows the same pattern as the others, so a context that enables
                // "requiredName" triggers this check.
                if (NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName"))
                {
                    if (!node.Name.HasValue)
                    {                          
                        result = false;
                        // This placeholder text is passed as the message argument with the
                        // Required type, so what the user sees depends on how the helper uses the
                        // two arguments.
                        ValidationHelper.AddValidationErrorMessage(node.Name, ValidationMessagesTypeEnum.Required, "Fix this node.Name");
                    }
                }
            }
            
            // Validate IssuedBy - Required
            if (NodeValidationContext.ShouldValidateNode(node.IssuedBy))
            {
                if (NodeValidationContext.ShouldValidateNodeRule(node.IssuedBy, "requiredIssuedBy"))
                {
                    if (!node.IssuedBy.HasValue)
                    {                          
                        result = false;
                        ValidationHelper.AddValidationErrorMessage(node.IssuedBy, ValidationMessagesTypeEnum.Required, "Fix this node.IssuedBy");
                    }
                }
            }
            
            // Validate ValidTo - Required
            if (NodeValidationContext.ShouldValidateNode(node.ValidTo))
            {
                if (NodeValidationContext.ShouldValidateNodeRule(node.ValidTo, "requiredValidTo"))
                {
                    if (!node.ValidTo.HasValue)
                    {                          
                        result = false;
                        ValidationHelper.AddValidationErrorMessage(node.ValidTo, ValidationMessagesTypeEnum.Required, "Fix this node.ValidTo");
                    }
                }
            }

            return result;
        }
    }
}
