namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using System;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.Converters;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    
    /// <summary>
    /// This class is abstract base legal framework item model validator generated class. It allows you extend entity model validation without modifying generated classes.<br />
    /// </summary>
    [Serializable()]
    public abstract partial class BaseLegalFrameworkItemModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<BaseLegalFrameworkItemModel>
    {
        /// <summary>
        /// Validates specified entity and adds validation messages to provided context.
        /// </summary>
        protected override bool OnValidate(BaseLegalFrameworkItemModel node)
        {
            // The model counts as valid unless a rule below fails, so skipping a node or a rule
            // leaves it valid.
            bool returnValue = true;
            // Validation is gated twice: the context must want the Description node checked at
            // all, and then the "requiredDescription" rule in particular, so callers can switch
            // this rule off by name.
            if (NodeValidationContext.ShouldValidateNode(node.Description))
            {
                if(NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription"))
                {
                    // HasValue is the only test, so any value the multi-language node accepts as
                    // set passes, whatever its text.
                    if (!node.Description.HasValue)
                    {
                        returnValue = false;
                        ValidationHelper.AddValidationErrorMessage(node.Description, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Required, "Fix this node.Description");
                    }
                }
            }
            return returnValue;
        }
    }
}
