/*
 * Validates an announcement type item with a single rule: Description must have a value, unless
 * the validation context skips that node or the "requiredDescription" rule.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
  [Serializable]
  public abstract class BaseAnnouncementTypeItemModelValidatorGenerated : NodeValidator<BaseAnnouncementTypeItemModel>
  {
    #region Methods

    protected override bool OnValidate(BaseAnnouncementTypeItemModel node)
    {
      bool isValid = true;

      // Both checks must pass, so turning off either the node or that one rule skips the required
      // check.
      if (NodeValidationContext.ShouldValidateNode(node.Description)
          && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription"))
      {
        if (!node.Description.HasValue)
        {
          isValid = false;
          // On failure, the Required message is attached to the Description node itself, and
          // isValid becomes false.
          ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.Required, "Fix this node.Description");
        }
      }

      return isValid;
    }
    #endregion
  }  
}
