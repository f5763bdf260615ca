/*
 * Abstract base for the bulk action model collection that declares nothing, so every member comes
 * from NodeBase<EmailTemplateManagementBulkActionModel>.
 */
namespace AlneDex.Mvc.Community.Events.Models.Generated {
    using System;
    using AlneDex.Mvc.Community.Shared;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    [Serializable()]
    public abstract class EmailTemplateManagementBulkActionModelCollectionGenerated : NodeBase<EmailTemplateManagementBulkActionModel> {
    }
}
