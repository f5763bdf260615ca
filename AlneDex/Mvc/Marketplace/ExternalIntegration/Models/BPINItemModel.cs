// Stand-in for the product's own code: a BPIN item of the external integration, as part 024's procedure edit model holds it.
namespace AlneDex.Mvc.Marketplace.ExternalIntegration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class BPINItemModel : MVCEntityModelBase
    {
        public BPINItemModel()
        {
            BPINCode = new StringValueNode();
            AddChildNode(BPINCode);
            Year = new StringValueNode();
            AddChildNode(Year);
            State = new StateDataContractValueNode();
            AddChildNode(State);
        }

        // The BPIN code and its year: two items of the same code and year are the same item.
        public StringValueNode BPINCode { get; set; }

        public StringValueNode Year { get; set; }

        // The code's state (only active codes are offered to an SPGR item).
        public StateDataContractValueNode State { get; set; }
    }
}
