// Stand-in for the product's own code: a node of the model tree holding a ProcedureTypeValidationBuildModel.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureTypeValidationBuildModelValueNode : MVCModelValueNodeBase<ProcedureTypeValidationBuildModel>
    {
        public ProcedureTypeValidationBuildModelValueNode()
        {
        }

        public ProcedureTypeValidationBuildModelValueNode(ProcedureTypeValidationBuildModel value)
            : base(value)
        {
        }
    }
}
