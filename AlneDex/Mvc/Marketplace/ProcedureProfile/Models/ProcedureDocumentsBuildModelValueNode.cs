// Stand-in for the product's own code: a node of the model tree holding a ProcedureDocumentsBuildModel.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureDocumentsBuildModelValueNode : MVCModelValueNodeBase<ProcedureDocumentsBuildModel>
    {
        public ProcedureDocumentsBuildModelValueNode()
        {
        }

        public ProcedureDocumentsBuildModelValueNode(ProcedureDocumentsBuildModel value)
            : base(value)
        {
        }
    }
}
