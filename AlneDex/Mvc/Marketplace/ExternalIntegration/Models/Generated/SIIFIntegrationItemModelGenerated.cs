// Stand-in for the product's own code: the generated base of an item of the SIIF integration of a procedure request, amendment or award (a code of the
// national financial system, its type, the company's PCI code, the value used and the balance), as part 024's SIIF item edit reads it.
namespace AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class SIIFIntegrationItemModelGenerated : MVCEntityModelBase
    {
        protected SIIFIntegrationItemModelGenerated()
        {
            IsSelected = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(IsSelected);
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(Code = new StringValueNode());
            AddChildNode(ItemType = new ItemTypeEnumValueNode());
            AddChildNode(PCICode = new StringValueNode());
            AddChildNode(UsedValue = new DecimalValueNode());
            AddChildNode(Balance = new DecimalValueNode());
            AddChildNode(IntegrationState = new ItemIntegrationStateEnumValueNode());
            AddChildNode(IsValid = new BooleanValueNode());
            AddChildNode(SIIFIntegrationItemsId = new Int64ValueNode());
        }

        // The item's identifier in its list (the edit dialog finds the item by it).
        public StringValueNode UniqueIdentifier { get; set; }

        // The item's code and type: two items of the same code and type are the same item.
        public StringValueNode Code { get; set; }

        public ItemTypeEnumValueNode ItemType { get; set; }

        // The PCI code the item is integrated under.
        public StringValueNode PCICode { get; set; }

        // The value used of the item and the balance the integration answered.
        public DecimalValueNode UsedValue { get; set; }

        public DecimalValueNode Balance { get; set; }

        // The integration state and whether the integration found the item valid.
        public ItemIntegrationStateEnumValueNode IntegrationState { get; set; }

        public BooleanValueNode IsValid { get; set; }

        // Members part 024's award edit reads, typed as the same members of the other models or as the edit uses them.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsSelected { get; set; }

        // The id of the SIIF integration that lists the item (part 024's request settings dialog of an amendment copies it from the wire,
        // as the item's id and version).
        public Int64ValueNode SIIFIntegrationItemsId { get; set; }
    }
}
