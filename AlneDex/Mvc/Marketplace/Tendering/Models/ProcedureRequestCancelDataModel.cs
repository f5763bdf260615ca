// Stand-in for the product's own code: the data of a procedure request's cancelation as the request's model holds it (part 024's
// procedure edit shows its external and internal comments when they are given).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ProcedureRequestCancelDataModel : MVCEntityModelBase
    {
        public ProcedureRequestCancelDataModel()
        {
            AddChildNode(ExternalComments = new StringValueNode());
            AddChildNode(InternalComments = new StringValueNode());
        }

        public StringValueNode ExternalComments { get; set; }

        public StringValueNode InternalComments { get; set; }
    }
}
