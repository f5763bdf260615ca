/*
 * Concrete, serializable subclass that adds no state and passes both nullable start values
 * unchanged to EmailTemplateEditModelGenerated.
 */
namespace AlneDex.Mvc.Community.Events.Models {
    using System;
    
    
    [Serializable()]
    public class EmailTemplateEditModel : global::AlneDex.Mvc.Community.Events.Models.Generated.EmailTemplateEditModelGenerated {
        
        public EmailTemplateEditModel(EmailTemplateEditInitActionEnum? initAction, EmailTemplateEditPerspectiveEnum? initPerspective) : 
                base(initAction, initPerspective) {
        }
    }
}
