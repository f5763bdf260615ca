/*
 * Abstract collection node parameterised by EmailTemplateManagementBulkActionModelValueNode and
 * EmailTemplateManagementBulkActionModel that adds no members to MVCModelValueNodeCollectionBase.
 */
namespace AlneDex.Mvc.Community.Events.Models.Generated {
    using System;
    using AlneDex.Mvc.Community.Shared;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    [Serializable()]
    public abstract class EmailTemplateManagementBulkActionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EmailTemplateManagementBulkActionModelValueNode, EmailTemplateManagementBulkActionModel> {
    }
}
