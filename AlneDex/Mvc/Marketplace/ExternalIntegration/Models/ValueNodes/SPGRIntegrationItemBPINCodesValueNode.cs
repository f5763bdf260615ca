// Stand-in for the product's own code: the list of BPIN codes an SPGR item may take (the codes of the SPGR item edit's init, each
// a text node), as part 024's SPGR item edit fills it.
namespace AlneDex.Mvc.Marketplace.ExternalIntegration.Models.ValueNodes
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class SPGRIntegrationItemBPINCodesValueNode : NodeBase<StringValueNode>
    {
    }
}
