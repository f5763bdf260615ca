/*
 * Abstract base giving the email alert group collection its node behaviour from NodeBase over
 * EmailAlertGroupModel.
 */
namespace AlneDex.Mvc.Community.Events.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [System.SerializableAttribute()]
    public abstract class EmailAlertGroupModelCollectionGenerated : NodeBase<EmailAlertGroupModel>
    {
    }
}
