/*
 * Concrete validator with only a parameterless constructor, so its inherited OnValidate accepts
 * every EmailTemplateEditModel it is given.
 */
namespace AlneDex.Mvc.Community.Events.Models {
    using System;
    
    
    [Serializable()]
    public class EmailTemplateEditModelValidator : global::AlneDex.Mvc.Community.Events.Models.Generated.EmailTemplateEditModelValidatorGenerated {
        
        public EmailTemplateEditModelValidator() {
        }
    }
}
