/*
 * Serializable collection node of EmailTemplateEditModelValueNode items that adds only a
 * parameterless constructor to its inherited base.
 */
namespace AlneDex.Mvc.Community.Events.Models {
    using System;
    
    
    [Serializable()]
    public class EmailTemplateEditModelValueNodeCollectionValueNode : global::AlneDex.Mvc.Community.Events.Models.Generated.EmailTemplateEditModelValueNodeCollectionValueNodeGenerated {
        
        public EmailTemplateEditModelValueNodeCollectionValueNode() {
        }
    }
}
