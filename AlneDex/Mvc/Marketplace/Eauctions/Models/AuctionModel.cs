// Stand-in for the product's own code: an auction of a procedure request, as part 024's procedure edit model holds it (its members
// are in its generated base).
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using System;

    [Serializable]
    public class AuctionModel : Generated.AuctionModelGenerated
    {
        public AuctionModel()
        {
            AddChildNode(ProcedureRequestId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode());
            AddChildNode(ManualyInsertedNumberOfRounds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
        }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ManualyInsertedNumberOfRounds { get; set; }

        // The procedure request the auction belongs to (part 024's procedure edit sets it to its request's id).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode ProcedureRequestId { get; set; }
    }
}
