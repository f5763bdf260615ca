// Stand-in for the product's own code: a node of the model tree holding a AcquisitionRelatedProceduresModel.
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AcquisitionRelatedProceduresModelValueNode : MVCModelValueNodeBase<AcquisitionRelatedProceduresModel>
    {
        public AcquisitionRelatedProceduresModelValueNode()
        {
        }

        public AcquisitionRelatedProceduresModelValueNode(AcquisitionRelatedProceduresModel value)
            : base(value)
        {
        }
    }
}
