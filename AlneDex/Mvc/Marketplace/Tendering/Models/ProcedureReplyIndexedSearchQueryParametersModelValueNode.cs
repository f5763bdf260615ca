// Stand-in for the product's own code: a node of the model tree holding a ProcedureReplyIndexedSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureReplyIndexedSearchQueryParametersModelValueNode : MVCModelValueNodeBase<ProcedureReplyIndexedSearchQueryParametersModel>
    {
        public ProcedureReplyIndexedSearchQueryParametersModelValueNode()
        {
        }

        public ProcedureReplyIndexedSearchQueryParametersModelValueNode(ProcedureReplyIndexedSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
