// Stand-in for the product's own code: a node holding a list of EvaluationMatrixTotalValueTypeValueNode (the choices of a radio
// button group) (part 024's question evaluation configuration holds it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class EvaluationMatrixTotalValueTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<EvaluationMatrixTotalValueTypeValueNode, EvaluationMatrixTotalValueTypeDataContract?>
    {
    }
}
