/*
 * Abstract validator whose OnValidate ignores its argument and returns true, so this layer rejects
 * no bulk action model, not even a null one.
 */
namespace AlneDex.Mvc.Community.Events.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    [Serializable()]
    public abstract class EmailTemplateManagementBulkActionModelValidatorGenerated : NodeValidator<EmailTemplateManagementBulkActionModel> {
        
        protected override bool OnValidate(EmailTemplateManagementBulkActionModel node) {
            return true;
        }
    }
}
