// Stand-in for the product's own code: a buyer dossier found by the related dossiers search, as the buyer dossier edit model holds it (its id and unique identifier in its generated base).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class BuyerRelatedDossierSearchQueryResultSetModel : Generated.BuyerRelatedDossierSearchQueryResultSetModelGenerated
    {
        public BuyerRelatedDossierSearchQueryResultSetModel()
        {
            Reference = new StringValueNode();
            AddChildNode(Reference);
            Name = new StringValueNode();
            AddChildNode(Name);
            Description = new StringValueNode();
            AddChildNode(Description);
        }

        public StringValueNode Reference { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode Description { get; set; }
    }
}
