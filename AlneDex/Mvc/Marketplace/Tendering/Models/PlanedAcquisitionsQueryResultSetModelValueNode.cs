// Stand-in for the product's own code: a node of the model tree holding a PlanedAcquisitionsQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class PlanedAcquisitionsQueryResultSetModelValueNode : MVCModelValueNodeBase<PlanedAcquisitionsQueryResultSetModel>
    {
        public PlanedAcquisitionsQueryResultSetModelValueNode()
        {
        }

        public PlanedAcquisitionsQueryResultSetModelValueNode(PlanedAcquisitionsQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
