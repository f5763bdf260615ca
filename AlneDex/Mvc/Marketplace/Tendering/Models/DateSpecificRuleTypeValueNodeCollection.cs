// Stand-in for the product's own code: a list of value nodes holding what a date rule asks of a date (the choices of a drop-down).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

    [Serializable]
    public class DateSpecificRuleTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<DateSpecificRuleTypeValueNode, DateSpecificRuleTypeDataContract?>
    {
    }
}
