// Stand-in for the product's own code: a node of the model tree holding a ProcedureRequestSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureRequestSearchQueryParametersModelValueNode : MVCModelValueNodeBase<ProcedureRequestSearchQueryParametersModel>
    {
        public ProcedureRequestSearchQueryParametersModelValueNode()
        {
        }

        public ProcedureRequestSearchQueryParametersModelValueNode(ProcedureRequestSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
