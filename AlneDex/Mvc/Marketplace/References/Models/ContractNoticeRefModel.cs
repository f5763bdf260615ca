// Stand-in for the product's own code: a reference to a contract notice, as part 024's dossier widgets read it (its members in its
// generated base).
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using System;

    [Serializable]
    public class ContractNoticeRefModel : Generated.ContractNoticeRefModelGenerated
    {
        public ContractNoticeRefModel()
        {
            AddChildNode(LimitRepliesToSmallCompaniesByLot = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
        }

        // Whether the notice takes replies of small companies only lot by lot (part 024's procedure reply edit then shows its lots' column).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode LimitRepliesToSmallCompaniesByLot { get; set; }
    }
}
