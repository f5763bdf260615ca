#region

using System;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

#endregion

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    //Auto-generated code, but will be transitioned into a custom partial class (ex: part.cs) during 
    [Serializable]
    public abstract class SkinModelValidatorGenerated : NodeValidator<SkinModel>
    {
        /// <summary>
        /// Validate passed node object or tree node graph.
        /// May add some validation messages on each node if custom validation rules are broken.
        /// </summary>
        /// <param name="node">Node object to be validated.</param>
        /// <returns>Indicates if passed node is valid, i.e. if all custom validation rules where passed not broken.</returns>
        protected override bool OnValidate(SkinModel node)
        {
            // Starts valid and only ever turns false, so every broken rule adds its message
            // instead of stopping at the first one.
            var result = true;
            
            // A required check runs only when the context asks for both this node and the rule
            // named "requiredName"; otherwise an empty Name passes.
            if (NodeValidationContext.ShouldValidateNode(node.Name) && NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName") &&!node.Name.HasValue /*<validation enabled="true" rule="required" />*/)
            {
                // Marking the result invalid does not return early, so later fields still get
                // their own messages.
                result = false;
                ValidationHelper.AddValidationErrorMessage(node.Name, ValidationMessagesTypeEnum.Required, "Fix this node.Name",null,null);
            }
            // Same required rule for Code, keyed by "requiredCode".
            if (NodeValidationContext.ShouldValidateNode(node.Code) && NodeValidationContext.ShouldValidateNodeRule(node.Code, "requiredCode") &&!node.Code.HasValue /*<validation enabled="true" rule="required" />*/)
            {
                result = false;
                ValidationHelper.AddValidationErrorMessage(node.Code, ValidationMessagesTypeEnum.Required, "Fix this node.Code",null,null);
            }
            // Description is required under the rule key "requiredDescription".
            if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") &&!node.Description.HasValue /*<validation enabled="true" rule="required" />*/)
            {
                result = false;
                ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.Required, "Fix this node.Description",null,null);
            }
            // The background colour field is required only when "requiredIWantToBackgroundColor"
            // is enabled in the context.
            if (NodeValidationContext.ShouldValidateNode(node.IWantToBackgroundColor) && NodeValidationContext.ShouldValidateNodeRule(node.IWantToBackgroundColor, "requiredIWantToBackgroundColor") &&!node.IWantToBackgroundColor.HasValue /*<validation enabled="true" rule="required" />*/)
            {
                result = false;
                ValidationHelper.AddValidationErrorMessage(node.IWantToBackgroundColor, ValidationMessagesTypeEnum.Required, "Fix this node.IWantToBackgroundColor",null,null);
            }
            // The colour field follows the same rule, keyed by "requiredIWantToColor".
            if (NodeValidationContext.ShouldValidateNode(node.IWantToColor) && NodeValidationContext.ShouldValidateNodeRule(node.IWantToColor, "requiredIWantToColor") &&!node.IWantToColor.HasValue /*<validation enabled="true" rule="required" />*/)
            {
                result = false;
                ValidationHelper.AddValidationErrorMessage(node.IWantToColor, ValidationMessagesTypeEnum.Required, "Fix this node.IWantToColor",null,null);
            }
            // True only when no enabled required rule found an empty field.
            return result;
        }
    }
}
