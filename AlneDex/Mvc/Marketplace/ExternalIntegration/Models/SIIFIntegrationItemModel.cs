// Stand-in for the product's own code: an item of the SIIF integration of a procedure request, amendment or award, as part 024's SIIF
// item edit reads it (its members are on its generated base).
namespace AlneDex.Mvc.Marketplace.ExternalIntegration.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class SIIFIntegrationItemModel : SIIFIntegrationItemModelGenerated
    {
        // A copy of the item (the edit dialog works on a copy until its opener takes it back); marked new, the copy takes a new
        // temporary id.
        public virtual SIIFIntegrationItemModel Clone(bool markAsNew)
        {
            var clone = new SIIFIntegrationItemModel();
            clone.Id.Value = Id.Value;
            clone.UniqueIdentifier.Value = UniqueIdentifier.Value;
            clone.Code.Value = Code.Value;
            clone.ItemType.Value = ItemType.Value;
            clone.PCICode.Value = PCICode.Value;
            clone.UsedValue.Value = UsedValue.Value;
            clone.Balance.Value = Balance.Value;
            clone.IntegrationState.Value = IntegrationState.Value;
            clone.IsValid.Value = IsValid.Value;
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }
            return clone;
        }
    }
}
