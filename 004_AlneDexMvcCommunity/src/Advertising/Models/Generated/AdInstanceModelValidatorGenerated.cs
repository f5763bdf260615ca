/*
 * Validates an AdInstanceModel with one rule. When the validation context selects both the Name
 * node and its "requiredName" rule, a Name without a value fails and gets an error message
 * attached to that node. The method returns false only in that case; a skipped node or rule leaves
 * the result true.
 */
namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    /// <summary>Validator for the AdInstanceModel node</summary>
    [Serializable]
    public abstract class AdInstanceModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AdInstanceModel>
    {
        #region Validation
        protected override bool OnValidate(AdInstanceModel node)
        {
            bool validationResult = true;
            
            if( NodeValidationContext.ShouldValidateNode(node.Name) && NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName") )
            {
                if (node.Name.HasValue == false)
                {
                    validationResult = false;
                    ValidationHelper.AddValidationErrorMessage(
                          node.Name
                        , ValidationMessagesTypeEnum.Error
                        , "Fix this node.Name"
                        );
                }
            }
            return validationResult;
        }
        #endregion
        
    }
}
