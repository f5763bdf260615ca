// Stand-in for the product's own code: the generated base of the marketplace commercial agreement, holding what a buyer dossier's
// first step shows and matches of it (its unique identifier and description).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class CommercialAgreementModelGenerated : MVCEntityModelBase
    {
        protected CommercialAgreementModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Description = new StringValueNode();
            AddChildNode(Description);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Description { get; set; }
    }
}
