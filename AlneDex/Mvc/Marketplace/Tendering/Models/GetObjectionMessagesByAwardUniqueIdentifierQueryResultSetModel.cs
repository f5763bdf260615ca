// Stand-in for the product's own code: a row of the objection messages of an award, as part 024's award edit model holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModel : MVCModelBase
    {
        public GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModel()
        {
            Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(Id);
            DecisionId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            AddChildNode(DecisionId);
        }

        // The objection message's id.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id { get; set; }

        // The decision taken on it (none while it is not answered).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode DecisionId { get; set; }
    }
}
