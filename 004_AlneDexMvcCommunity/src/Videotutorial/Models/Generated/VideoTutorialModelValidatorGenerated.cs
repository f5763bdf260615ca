using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Videotutorial.Models;
using System.Linq.Expressions;


namespace AlneDex.Mvc.Community.Videotutorial.Models.Generated
{  
    /// <summary>
    /// Validator class for the VideoTutorialModel model.
    /// 
    /// IMPORTANT: This is a generated class. The purpose of generated classes is to provide an easy way to update the definition of the
    /// node from the underlying data (for example new feature needs to be added and the service contract was updated with a new properties).
    /// In such a case the immediate generated class is regenerated and changes are updated in this class as well. This means that
    /// **you should never manually change this file** as it will break the regeneration process!! A better option is to modify the inheriting
    /// class (VideoTutorialModel) where you can override the constructor or other parts as well.
    /// </summary>
    [Serializable]
    public abstract class VideoTutorialModelValidatorGenerated : NodeValidator<VideoTutorialModel>
    {
        
        #region OnValidate

        /// <summary>
        /// Validates the instance items.
        /// </summary>
        protected override bool OnValidate(VideoTutorialModel node)
        {
            // Starts true and is only cleared by a failed check, so every rule is evaluated and
            // every failing field gets its own message rather than stopping at the first.
            bool success = true;
    
            // A field is checked only when the validation context selects both the node and the
            // named rule; the rule names here must match the names the context is configured with.
            if(NodeValidationContext.ShouldValidateNode(node.Message) && NodeValidationContext.ShouldValidateNodeRule(node.Message, "requiredMessage") &&
                node.Message.HasValue == false)
            {
                // The field itself carries the error message, so the view can show it beside that
                // input.
                success = false;
                ValidationHelper.AddValidationErrorMessage(node.Message, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Error, "Fix this node.Message");
            }
    
            if(NodeValidationContext.ShouldValidateNode(node.PageId) && NodeValidationContext.ShouldValidateNodeRule(node.PageId, "requiredPageId") &&
                node.PageId.HasValue == false)
            {
                success = false;
                ValidationHelper.AddValidationErrorMessage(node.PageId, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Error, "Fix this node.PageId");
            }
    
            if(NodeValidationContext.ShouldValidateNode(node.PublishingCode) && NodeValidationContext.ShouldValidateNodeRule(node.PublishingCode, "requiredPublishingCode") &&
                node.PublishingCode.HasValue == false)
            {
                success = false;
                ValidationHelper.AddValidationErrorMessage(node.PublishingCode, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Error, "Fix this node.PublishingCode");
            }
    
            if(NodeValidationContext.ShouldValidateNode(node.Width) && NodeValidationContext.ShouldValidateNodeRule(node.Width, "requiredWidth") &&
                node.Width.HasValue == false)
            {
                success = false;
                ValidationHelper.AddValidationErrorMessage(node.Width, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Error, "Fix this node.Width");
            }
    
            // Each required check is independent; adding a new required field means repeating this
            // block with its own rule name.
            if(NodeValidationContext.ShouldValidateNode(node.Height) && NodeValidationContext.ShouldValidateNodeRule(node.Height, "requiredHeight") &&
                node.Height.HasValue == false)
            {
                success = false;
                ValidationHelper.AddValidationErrorMessage(node.Height, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Error, "Fix this node.Height");
            }

    
            // False if any selected field had no value; true also when the context skipped every
            // rule.
            return success;
        }
        #endregion
    }
}
