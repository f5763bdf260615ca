/*
 * Generated validation for the doc classification list model, checking a single required rule on
 * its Description node.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated {
  
  [System.Serializable]
  public abstract class DocClassificationListModelValidatorGenerated : NodeValidator<DocClassificationListModel>{
    
    /// <summary>
    /// Fails only when the Description node is selected for validation, the RequiredGroup rule
    /// applies to it and it has no value. In that case an error-level message is attached to the
    /// node and false is returned; every other case returns true.
    /// </summary>
    protected override bool OnValidate(DocClassificationListModel node){
      bool isValid = true;
      
      if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, ValidationRules.RequiredGroup_ValidationRule) && !node.Description.HasValue) {
        isValid = false;
        ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.Error, "Fix this node.Description", null, null, null, null, null);
      }
      
      return isValid;
    }
  }
}
