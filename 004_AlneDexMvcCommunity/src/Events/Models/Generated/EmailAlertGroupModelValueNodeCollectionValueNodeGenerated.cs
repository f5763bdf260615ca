/*
 * Abstract base for a value node holding a collection of email alert group value nodes, built on
 * MVCEntityModelValueNodeCollectionBase.
 */
namespace AlneDex.Mvc.Community.Events.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    [System.SerializableAttribute()]
    public abstract class EmailAlertGroupModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<EmailAlertGroupModelValueNode, EmailAlertGroupModel>
    {
    }
}
