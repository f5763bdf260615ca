// Stand-in for the product's own code: a node of the model tree holding a ProcedureRelatedToAcquisitionModel.
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureRelatedToAcquisitionModelValueNode : MVCModelValueNodeBase<ProcedureRelatedToAcquisitionModel>
    {
        public ProcedureRelatedToAcquisitionModelValueNode()
        {
        }

        public ProcedureRelatedToAcquisitionModelValueNode(ProcedureRelatedToAcquisitionModel value)
            : base(value)
        {
        }
    }
}
