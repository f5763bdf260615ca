// Stand-in for the product's own code: a list of value nodes holding notification sender types (the choices of a radio button group).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class NotificationSenderTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<NotificationSenderTypeValueNode, NotificationSenderTypeDataContract?>
    {
    }
}
