namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

    [Serializable]
    public partial class EventSubscriptionAttachmentPropertyModelCollection : EventSubscriptionAttachmentPropertyModelCollectionGenerated
    {
    }
}
