// Stand-in for the product's own code: the generated base of a buyer dossier found by the related dossiers search, holding its id and unique
// identifier (part 024's related dossier selection reads it through this type).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class BuyerRelatedDossierSearchQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected BuyerRelatedDossierSearchQueryResultSetModelGenerated()
        {
            Id = new Int64ValueNode();
            AddChildNode(Id);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
        }

        public Int64ValueNode Id { get; set; }

        public StringValueNode UniqueIdentifier { get; set; }
    }
}
