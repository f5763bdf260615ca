// Stand-in for the product's own code: a node of the model tree holding a ProcedureProfileBuildModel.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureProfileBuildModelValueNode : MVCModelValueNodeBase<ProcedureProfileBuildModel>
    {
        public ProcedureProfileBuildModelValueNode()
        {
        }

        public ProcedureProfileBuildModelValueNode(ProcedureProfileBuildModel value)
            : base(value)
        {
        }
    }
}
