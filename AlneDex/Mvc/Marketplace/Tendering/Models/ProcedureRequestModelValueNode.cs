// Stand-in for the product's own code: a node of the model tree holding a ProcedureRequestModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureRequestModelValueNode : ProcedureRequestModelValueNodeGenerated
    {
        public ProcedureRequestModelValueNode()
        {
        }

        public ProcedureRequestModelValueNode(ProcedureRequestModel value)
            : base(value)
        {
        }
    }
}
