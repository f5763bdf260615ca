namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

    [Serializable]
    public partial class EventSubscriptionAttachmentPropertyModel : EventSubscriptionAttachmentPropertyModelGenerated
    {
    }
}
