namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public abstract partial class EventSubscriptionAttachmentPropertyModelCollectionGenerated : NodeBase<EventSubscriptionAttachmentPropertyModel>
    {
    }
}
