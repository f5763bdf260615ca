// Stand-in for the product's own code: a node of the model tree holding a ProcedureRequestCancelDataModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureRequestCancelDataModelValueNode : MVCModelValueNodeBase<ProcedureRequestCancelDataModel>
    {
        public ProcedureRequestCancelDataModelValueNode()
        {
        }

        public ProcedureRequestCancelDataModelValueNode(ProcedureRequestCancelDataModel value)
            : base(value)
        {
        }
    }
}
