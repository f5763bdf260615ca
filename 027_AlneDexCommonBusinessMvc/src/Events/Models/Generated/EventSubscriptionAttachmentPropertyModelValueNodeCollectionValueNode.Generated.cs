namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public abstract partial class EventSubscriptionAttachmentPropertyModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<EventSubscriptionAttachmentPropertyModelValueNode, EventSubscriptionAttachmentPropertyModel>
    {
    }
}
