// Stand-in for the product's own code: a list of value nodes holding the standard delivery conditions of a procedure (the choices of a drop-down).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class StandardDeliveryConditionsValueNodeCollection : PrimitiveValueNodeCollectionBase<StandardDeliveryConditionsValueNode, StandardDeliveryConditionsDataContract?>
    {
    }
}
