// Stand-in for the product's own generated code: the criteria of the reply analysis search, with the members its callers read (part 024's reply analysis management).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Like the other abstract models here, this attribute is not passed on to derived classes.
    /// </summary>
    [Serializable]
    public abstract class ReplyAnalysisIndexedSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        /// <summary>
        /// Registers the inherited AllWords2Search first and then creates its own nodes in
        /// declaration order. That order is the reference, the buyer dossier identifier, the
        /// creation date pair, the ordering and the two indexes, each assigned before AddChildNode
        /// receives it.
        /// </summary>
        protected ReplyAnalysisIndexedSearchQueryParametersModelGenerated()
        {
            AddChildNode(AllWords2Search);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            BuyerDossierUniqueIdentifier = new StringValueNode();
            AddChildNode(BuyerDossierUniqueIdentifier);
            CreateDateFrom = new DateTimeValueNode();
            AddChildNode(CreateDateFrom);
            CreateDateTo = new DateTimeValueNode();
            AddChildNode(CreateDateTo);
            // OrderParam has a node type of its own, distinct from the one the procedure request
            // search uses.
            OrderParam = new ReplyAnalysisIndexedSearchOrderParamDataContractValueNode();
            AddChildNode(OrderParam);
            // StartIdx and EndIdx are 64-bit integer nodes with no check between them in this
            // class.
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
        }

        /// <summary>
        /// The public setters only change the property, and none of them calls AddChildNode.
        /// </summary>
        public StringValueNode Reference { get; set; }

        public StringValueNode BuyerDossierUniqueIdentifier { get; set; }

        public DateTimeValueNode CreateDateFrom { get; set; }

        public DateTimeValueNode CreateDateTo { get; set; }

        public ReplyAnalysisIndexedSearchOrderParamDataContractValueNode OrderParam { get; set; }

        public Int64ValueNode StartIdx { get; set; }

        public Int64ValueNode EndIdx { get; set; }
    }
}
