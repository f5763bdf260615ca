// Stand-in for the product's own generated code: a dossier related to a buyer dossier: its identifier, reference and description, with the members its callers read (part 024's buyer
// work area's related dossiers list).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class GetBuyerDossierChildrenQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected GetBuyerDossierChildrenQueryResultSetModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            Description = new StringValueNode();
            AddChildNode(Description);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode Description { get; set; }
    }
}
