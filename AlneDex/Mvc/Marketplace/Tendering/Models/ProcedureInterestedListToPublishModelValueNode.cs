// Stand-in for the product's own code: a node of the model tree holding a ProcedureInterestedListToPublishModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureInterestedListToPublishModelValueNode : MVCModelValueNodeBase<ProcedureInterestedListToPublishModel>
    {
        public ProcedureInterestedListToPublishModelValueNode()
        {
        }

        public ProcedureInterestedListToPublishModelValueNode(ProcedureInterestedListToPublishModel value)
            : base(value)
        {
        }
    }
}
