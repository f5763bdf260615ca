// Stand-in for the product's own generated code: the criteria of the buyer dossier search, with the members its callers read (part 024's
// buyer dossier bulk action).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Search criteria for buyer dossiers, held as a tree of value nodes: each criterion is a child
    /// node of the model, so code that walks the base's node tree sees it along with the inherited
    /// AllWords2Search.
    /// </summary>
    [Serializable]
    public abstract class BuyerDossierSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        /// <summary>
        /// Each criterion gets a new, empty node that is then registered with AddChildNode, so none
        /// is null once construction ends; a node put into a property later through its public
        /// setter is not registered by this constructor.
        /// </summary>
        protected BuyerDossierSearchQueryParametersModelGenerated()
        {
            // AllWords2Search is inherited, not created here; the base constructor runs before
            // this one, so whatever node it holds by then is the one registered.
            AddChildNode(AllWords2Search);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Name = new StringValueNode();
            AddChildNode(Name);
            Description = new StringValueNode();
            AddChildNode(Description);
            BusinessOperationId = new Int64ValueNode();
            AddChildNode(BusinessOperationId);
            ProcedureProfileType = new StringValueNode();
            AddChildNode(ProcedureProfileType);
            TotalReplies = new Int32ValueNode();
            AddChildNode(TotalReplies);
            // CreateDateFrom and CreateDateTo are separate nodes, one for each end of the
            // creation-date range.
            CreateDateFrom = new DateTimeValueNode();
            AddChildNode(CreateDateFrom);
            CreateDateTo = new DateTimeValueNode();
            AddChildNode(CreateDateTo);
            BaseState = new BuyerDossierStateValueNode();
            AddChildNode(BaseState);
            OrderParam = new BuyerDossierSearchOrderParamDataContractValueNode();
            AddChildNode(OrderParam);
            // StartIdx and EndIdx are 64-bit nodes that mark the window of results asked for;
            // OrderParam gives the order that window is taken from.
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
        }

        public StringValueNode Reference { get; set; }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode Description { get; set; }

        public Int64ValueNode BusinessOperationId { get; set; }

        public StringValueNode ProcedureProfileType { get; set; }

        public Int32ValueNode TotalReplies { get; set; }

        public DateTimeValueNode CreateDateFrom { get; set; }

        public DateTimeValueNode CreateDateTo { get; set; }

        public BuyerDossierStateValueNode BaseState { get; set; }

        public BuyerDossierSearchOrderParamDataContractValueNode OrderParam { get; set; }

        public Int64ValueNode StartIdx { get; set; }

        public Int64ValueNode EndIdx { get; set; }
    }
}
