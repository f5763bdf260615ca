// Stand-in for the product's own code: the generated base of an item of the SPGR integration of a procedure request or amendment (a
// CDP code of the budget system, the BPIN code it goes with, the company's PCI code and the value to use), as part 024's SPGR item
// edit reads it.
namespace AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class SPGRIntegrationItemModelGenerated : MVCEntityModelBase
    {
        protected SPGRIntegrationItemModelGenerated()
        {
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(CDPCode = new StringValueNode());
            AddChildNode(BPINCode = new StringValueNode());
            AddChildNode(PCICode = new StringValueNode());
            AddChildNode(ValueToUse = new DecimalValueNode());
            AddChildNode(IntegrationState = new SPGRIntegrationStateValueNode());
            AddChildNode(IsValid = new BooleanValueNode());
            AddChildNode(Balance = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(TotalValue = new DecimalValueNode());
            AddChildNode(CDPState = new StringValueNode());
            AddChildNode(SPGRIntegrationItemsId = new Int64ValueNode());
        }

        // The item's identifier in its list (the edit dialog finds the item by it).
        public StringValueNode UniqueIdentifier { get; set; }

        // The CDP code and the BPIN code it goes with.
        public StringValueNode CDPCode { get; set; }

        public StringValueNode BPINCode { get; set; }

        // The PCI code the item is integrated under.
        public StringValueNode PCICode { get; set; }

        // The value of the CDP to use.
        public DecimalValueNode ValueToUse { get; set; }

        // The integration state and whether the integration found the item valid.
        public SPGRIntegrationStateValueNode IntegrationState { get; set; }

        public BooleanValueNode IsValid { get; set; }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode Balance { get; set; }

        // The CDP's total value and its state's code (part 024's request settings dialog of an amendment shows them in its SPGR grid,
        // reading them through this base).
        public DecimalValueNode TotalValue { get; set; }

        public StringValueNode CDPState { get; set; }

        // The id of the SPGR integration that lists the item (the dialog copies it from the wire, as the item's id and version).
        public Int64ValueNode SPGRIntegrationItemsId { get; set; }
    }
}
