/*
 * Abstract value node over MVCModelValueNodeBase<EmailTemplateEditModel> that adds nothing; the
 * empty constructor and the value constructor both pass straight to the base.
 */
namespace AlneDex.Mvc.Community.Events.Models.Generated {
    using System;
    using AlneDex.Mvc.Community.Shared;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    [Serializable()]
    public abstract class EmailTemplateEditModelValueNodeGenerated : MVCModelValueNodeBase<EmailTemplateEditModel> {
        
        public EmailTemplateEditModelValueNodeGenerated() {
        }
        
        public EmailTemplateEditModelValueNodeGenerated(EmailTemplateEditModel value) : 
                base(value) {
        }
    }
}
