// Stand-in for the product's own generated code: the criteria of the award search, with the members its callers read (part 024's award management).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Holds the award search criteria as value nodes under the search-parameters base. These are
    /// the free-text words, the award, buyer dossier and request identifiers, a creation-date
    /// range, an order parameter and the StartIdx and EndIdx nodes, each created and registered
    /// once by the protected constructor.
    /// </summary>
    [Serializable]
    public abstract class AwardSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        protected AwardSearchQueryParametersModelGenerated()
        {
            // AllWords2Search is registered but not created here, so the node comes from the base
            // class; being added first keeps it ahead of the award filters in the child list.
            AddChildNode(AllWords2Search);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            BuyerDossierUniqueIdentifier = new StringValueNode();
            AddChildNode(BuyerDossierUniqueIdentifier);
            RequestUniqueIdentifier = new StringValueNode();
            AddChildNode(RequestUniqueIdentifier);
            CreateDateFrom = new DateTimeValueNode();
            AddChildNode(CreateDateFrom);
            CreateDateTo = new DateTimeValueNode();
            AddChildNode(CreateDateTo);
            OrderParam = new AwardSearchOrderParamDataContractValueNode();
            AddChildNode(OrderParam);
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode BuyerDossierUniqueIdentifier { get; set; }

        public StringValueNode RequestUniqueIdentifier { get; set; }

        public DateTimeValueNode CreateDateFrom { get; set; }

        public DateTimeValueNode CreateDateTo { get; set; }

        public AwardSearchOrderParamDataContractValueNode OrderParam { get; set; }

        public Int64ValueNode StartIdx { get; set; }

        public Int64ValueNode EndIdx { get; set; }
    }
}
