/*
 * Serializable concrete collection type with only a parameterless constructor; all behaviour comes
 * from EmailTemplateEditModelCollectionGenerated.
 */
namespace AlneDex.Mvc.Community.Events.Models {
    using System;
    
    
    [Serializable()]
    public class EmailTemplateEditModelCollection : global::AlneDex.Mvc.Community.Events.Models.Generated.EmailTemplateEditModelCollectionGenerated {
        
        public EmailTemplateEditModelCollection() {
        }
    }
}
