/*
 * Abstract collection node parameterised by EmailTemplateEditModelValueNode and
 * EmailTemplateEditModel, with no members beyond its generic base.
 */
namespace AlneDex.Mvc.Community.Events.Models.Generated {
    using System;
    using AlneDex.Mvc.Community.Shared;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    [Serializable()]
    public abstract class EmailTemplateEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EmailTemplateEditModelValueNode, EmailTemplateEditModel> {
    }
}
