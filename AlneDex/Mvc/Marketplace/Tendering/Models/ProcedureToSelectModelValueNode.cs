// Stand-in for the product's own code: a node of the model tree holding a ProcedureToSelectModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureToSelectModelValueNode : MVCModelValueNodeBase<ProcedureToSelectModel>
    {
        public ProcedureToSelectModelValueNode()
        {
        }

        public ProcedureToSelectModelValueNode(ProcedureToSelectModel value)
            : base(value)
        {
        }
    }
}
