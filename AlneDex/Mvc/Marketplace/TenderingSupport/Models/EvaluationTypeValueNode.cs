// Stand-in for the product's own code: a node of the model tree holding how an analysis evaluates a supplier.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class EvaluationTypeValueNode : EnumValueNodeBase<EvaluationTypeDataContract>
    {
    }
}
