/*
 * Checks that an error message has a title and a detail, running each check only when the
 * validation context selects both that node and its named rule. A failing node gets an error
 * message attached to it, and the method returns false if either check fails.
 */
namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    
    
    
    /// <summary>
    /// This is the ErrorMessageModelValidatorGenerated.
    /// </summary>
    [Serializable]
    public abstract class ErrorMessageModelValidatorGenerated : NodeValidator<ErrorMessageModel>
    {
        
        /// <summary>
        /// Both checks run even after the first fails, so both messages can be recorded. For
        /// example, a missing Title with Detail set adds one message on Title and returns false.
        /// </summary>
        protected override bool OnValidate(ErrorMessageModel node)
        {
            bool nodeIsValid = true;
            if (NodeValidationContext.ShouldValidateNode(node.Title) && NodeValidationContext.ShouldValidateNodeRule(node.Title, "requiredTitle"))
            {
                if (!node.Title.HasValue)
                {
                    nodeIsValid = false;
                    ValidationHelper.AddValidationErrorMessage(node.Title, ValidationMessagesTypeEnum.Error, "Fix this node.Title");
                }
            }
            if (NodeValidationContext.ShouldValidateNode(node.Detail) && NodeValidationContext.ShouldValidateNodeRule(node.Detail, "requiredDetail"))
            {
                if (!node.Detail.HasValue)
                {
                    nodeIsValid = false;
                    ValidationHelper.AddValidationErrorMessage(node.Detail, ValidationMessagesTypeEnum.Error, "Fix this node.Detail");
                }
            }
            return nodeIsValid;
        }
    }
}
