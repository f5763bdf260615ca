/*
 * Validates a ParameterTemplateModel by checking that Code, Description, Required and
 * ParameterType each have a value. Each check runs only when the shared NodeValidationContext
 * allows both the node and its named rule, so callers can switch off single fields or rules. A
 * failing check attaches an error message to that node through ValidationHelper and clears the
 * overall result, but the remaining checks still run.
 * AdministrativeDocumentTemplateParameterTemplatesId is not checked.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    /// <summary>
    /// The generated backbone of the ParameterTemplateModelValidator class.
    /// </summary>
    [global::System.Serializable()]
    public abstract class ParameterTemplateModelValidatorGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Administrativedocuments.Models.ParameterTemplateModel>
    {
        /// <summary>
        /// Returns true only if no enabled check failed, and it also returns true when the context
        /// skips every node. For example, a missing Code and a missing Description give false, with
        /// one message on each of the two nodes.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Administrativedocuments.Models.ParameterTemplateModel node)
        {
            bool isValid = true;
            if (global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.Code))
            {
                // Rule names are "required" followed by the property name, as in requiredCode. A
                // caller that disables a rule must use exactly this string.
                if (global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.Code, "requiredCode"))
                {
                    // HasValue is the only test, so a node fails only when it has no value. The
                    // content of a value that is set is not inspected.
                    if (!node.Code.HasValue)
                    {
                        isValid = false;
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.Code, global::Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Error, "Fix this node.Code");
                    }
                }
            }
            if (global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.Description))
            {
                if (global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription"))
                {
                    if (!node.Description.HasValue)
                    {
                        isValid = false;
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.Description, global::Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Error, "Fix this node.Description");
                    }
                }
            }
            if (global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.Required))
            {
                if (global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.Required, "requiredRequired"))
                {
                    if (!node.Required.HasValue)
                    {
                        isValid = false;
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.Required, global::Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Error, "Fix this node.Required");
                    }
                }
            }
            if (global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.ParameterType))
            {
                if (global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.ParameterType, "requiredParameterType"))
                {
                    if (!node.ParameterType.HasValue)
                    {
                        isValid = false;
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.ParameterType, global::Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Error, "Fix this node.ParameterType");
                    }
                }
            }
            // isValid is never set back to true, so a single failure in any check decides the
            // result.
            return isValid;
        }
    }
}
