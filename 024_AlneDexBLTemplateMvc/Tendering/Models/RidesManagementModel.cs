// Stand-in for the product's own generated code (not in the first commit): the rides management screen's model, in the form of
// the other management screens' models of this part; its value node, collection, list node and validator are in src/.
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Concrete rides management screen model. All nodes and defaults come from its generated base.
    /// </summary>
    [Serializable]
    public class RidesManagementModel : RidesManagementModelGenerated
    {
        public RidesManagementModel(Nullable<RidesManagementInitActionEnum> initAction, Nullable<RidesManagementPerspectiveEnum> initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }
}
