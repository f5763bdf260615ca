/*
 * Abstract validator whose OnValidate ignores the node, even a null one, and returns true, so this
 * layer rejects no model.
 */
namespace AlneDex.Mvc.Community.Events.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    [Serializable()]
    public abstract class EmailTemplateEditModelValidatorGenerated : NodeValidator<EmailTemplateEditModel> {
        
        protected override bool OnValidate(EmailTemplateEditModel node) {
            return true;
        }
    }
}
