/*
 * Serializable value node over EmailTemplateEditModel; both constructors, the empty one and the
 * one taking a model, forward straight to the base.
 */
namespace AlneDex.Mvc.Community.Events.Models {
    using System;
    
    
    [Serializable()]
    public class EmailTemplateEditModelValueNode : global::AlneDex.Mvc.Community.Events.Models.Generated.EmailTemplateEditModelValueNodeGenerated {
        
        public EmailTemplateEditModelValueNode() {
        }
        
        public EmailTemplateEditModelValueNode(EmailTemplateEditModel value) : 
                base(value) {
        }
    }
}
