/*
 * Checks that a TermsOfUseVersionModel has both Content and PublishDate set, and attaches an error
 * message to the node of each missing field. Each check runs only when NodeValidationContext
 * allows both that node and the named rule, so a context can switch off single checks. Neither
 * check returns early, so both are evaluated, and the method returns false if either one added an
 * error.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    /// <summary>
    /// Implements a NodeValidator for the <see cref="AlneDex.Mvc.Community.Administration.Models.TermsOfUseVersionModel"/> Model class.
    /// </summary>
    [Serializable]
    public abstract class TermsOfUseVersionModelValidatorGenerated : NodeValidator<TermsOfUseVersionModel> 
    {
        protected override bool OnValidate(TermsOfUseVersionModel node)
        {
            // Starts true and is only ever set to false, so the result is true exactly when
            // neither check fires.
            bool isValid = true;
            
            #region Content
                    
            
            // Three conditions, short-circuited in order: the Content node is in scope, the rule
            // named requiredContent is enabled for it, and Content holds no value.
            if (NodeValidationContext.ShouldValidateNode(node.Content) && 
                NodeValidationContext.ShouldValidateNodeRule(node.Content, @"requiredContent") && !node.Content.HasValue)
            {
                isValid = false;
                // The block below copies format arguments only when this wrapper is a
                // StringFormatValueWrapper. Each argument becomes an anonymous object with an
                // empty Name and the argument's Value.
                Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tempMessage = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Content is required.");
                List<object> tempValues = new List<object>();

                if (tempMessage is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)tempMessage).Values.ForEach(v => tempValues.Add(new {Name = string.Empty, Value = v.Value}));
                }
                
                // The message text is passed twice, along with a dotted message key and any
                // collected format values. The error is attached to node.Content, not to the model
                // as a whole.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(
                    node.Content,
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.ERROR,
                    tempMessage.Value,
                tempMessage.Value, null, null, 
                    @"Community.Administration.TermsOfUseVersion.ValidationMessages.Content.requiredContent",  
                    tempValues);
                
            }
            #endregion
            
            #region PublishDate
                    
            
            // Uses the same gating as the Content check, with the rule named requiredPublishDate.
            if (NodeValidationContext.ShouldValidateNode(node.PublishDate) && 
                NodeValidationContext.ShouldValidateNodeRule(node.PublishDate, @"requiredPublishDate") && !node.PublishDate.HasValue)
            {
                isValid = false;
                // Unlike the Content check, this uses the short overload with only a literal
                // message, and no key or format values.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(
                    node.PublishDate,
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.ERROR,
                    @"Fix this node.PublishDate");
                
            }
            #endregion
            
            // False if at least one of the two checks added an error.
            return isValid;
        }
    }
}
