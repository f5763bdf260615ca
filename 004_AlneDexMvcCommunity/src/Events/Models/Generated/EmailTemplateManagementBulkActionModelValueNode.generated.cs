/*
 * Abstract value node over MVCModelValueNodeBase<EmailTemplateManagementBulkActionModel> with no
 * state of its own; the empty constructor and the one taking a model both just forward to the
 * base.
 */
namespace AlneDex.Mvc.Community.Events.Models.Generated {
    using System;
    using AlneDex.Mvc.Community.Shared;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    [Serializable()]
    public abstract class EmailTemplateManagementBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<EmailTemplateManagementBulkActionModel> {
        
        public EmailTemplateManagementBulkActionModelValueNodeGenerated() {
        }
        
        public EmailTemplateManagementBulkActionModelValueNodeGenerated(EmailTemplateManagementBulkActionModel value) : 
                base(value) {
        }
    }
}
