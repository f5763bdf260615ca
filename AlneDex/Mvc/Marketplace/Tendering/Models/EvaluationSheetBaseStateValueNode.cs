// Stand-in for the product's own code: a node of the model tree holding the base state of an evaluation sheet.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class EvaluationSheetBaseStateValueNode : EnumValueNodeBase<EvaluationSheetBaseStateDataContract>
    {
    }
}
