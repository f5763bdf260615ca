// Stand-in for the product's own code: a node holding a list of ExpenseTypeEnumValueNode (the choices of a drop-down).
namespace AlneDex.Mvc.Marketplace.ExternalIntegration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

    [Serializable]
    public class ExpenseTypeEnumValueNodeCollection : PrimitiveValueNodeCollectionBase<ExpenseTypeEnumValueNode, ExpenseTypeEnumDataContract?>
    {
    }
}
