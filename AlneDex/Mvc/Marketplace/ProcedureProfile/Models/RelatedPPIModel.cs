// Stand-in for the product's own code: a procedure profile instance related to a request (part 024's supplier feedback preview shows the
// last message attached to it).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class RelatedPPIModel : MVCEntityModelBase
    {
        public RelatedPPIModel()
        {
            AddChildNode(LastAttachedMessage = new StringValueNode());
        }

        public StringValueNode LastAttachedMessage { get; set; }
    }
}
