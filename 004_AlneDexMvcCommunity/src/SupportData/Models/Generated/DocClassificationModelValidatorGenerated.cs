/*
 * Generated validation for the doc classification model, checking one required rule on its
 * Description node.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated {
  
  [System.Serializable]
  public abstract class DocClassificationModelValidatorGenerated : NodeValidator<DocClassificationModel>{
    
    /// <summary>
    /// Marks the model invalid only when the Description node is selected, the
    /// "requiredDescription" rule applies to it and the node has no value. In that case an error
    /// message is attached to the node; otherwise the method returns true.
    /// </summary>
    protected override bool OnValidate(DocClassificationModel node){
      bool isValid = true;
      
      if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && !node.Description.HasValue) {
        isValid = false;
        ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.Error, "Fix this node.Description", null, null, null, null, null);
      }
      
      return isValid;
    }
  }
}
