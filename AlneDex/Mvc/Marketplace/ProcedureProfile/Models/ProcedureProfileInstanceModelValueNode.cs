// Stand-in for the product's own code: a node of the model tree holding a ProcedureProfileInstanceModel.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureProfileInstanceModelValueNode : MVCModelValueNodeBase<ProcedureProfileInstanceModel>
    {
        public ProcedureProfileInstanceModelValueNode()
        {
        }

        public ProcedureProfileInstanceModelValueNode(ProcedureProfileInstanceModel value)
            : base(value)
        {
        }
    }
}
