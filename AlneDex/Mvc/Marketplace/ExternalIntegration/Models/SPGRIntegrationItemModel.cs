// Stand-in for the product's own code: an item of the SPGR integration of a procedure request or amendment, as part 024's SPGR item
// edit reads it (its members are on its generated base).
namespace AlneDex.Mvc.Marketplace.ExternalIntegration.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class SPGRIntegrationItemModel : SPGRIntegrationItemModelGenerated
    {
        public SPGRIntegrationItemModel()
        {
            AddChildNode(IsSelected = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ItemType = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
        }

        // A copy of the item (the edit dialog works on a copy until its opener takes it back); marked new, the copy takes a new
        // temporary id.
        public virtual SPGRIntegrationItemModel Clone(bool markAsNew)
        {
            var clone = new SPGRIntegrationItemModel();
            clone.Id.Value = Id.Value;
            clone.UniqueIdentifier.Value = UniqueIdentifier.Value;
            clone.CDPCode.Value = CDPCode.Value;
            clone.BPINCode.Value = BPINCode.Value;
            clone.PCICode.Value = PCICode.Value;
            clone.ValueToUse.Value = ValueToUse.Value;
            clone.IntegrationState.Value = IntegrationState.Value;
            clone.IsValid.Value = IsValid.Value;
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }
            return clone;
        }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsSelected { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ItemType { get; set; }
    }
}
