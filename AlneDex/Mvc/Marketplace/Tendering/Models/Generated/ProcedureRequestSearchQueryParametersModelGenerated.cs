// Stand-in for the product's own generated code: the criteria of the procedure request search, with the members its callers read (part 024's procedure request management).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// [Serializable] is not inherited, so any concrete model derived from this abstract class must
    /// carry the attribute itself if it is to be serialized.
    /// </summary>
    [Serializable]
    public abstract class ProcedureRequestSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        /// <summary>
        /// Builds the criteria tree. Each property first gets a new node, and that same instance is
        /// then passed to AddChildNode. Without the assignment first, AddChildNode would receive
        /// the property's default null.
        /// </summary>
        protected ProcedureRequestSearchQueryParametersModelGenerated()
        {
            // AllWords2Search is neither declared nor created here. It comes from
            // MVCManSearchQueryParametersModelBase, and this constructor only registers it, as it
            // stands once the base constructor has run, before any node of its own.
            AddChildNode(AllWords2Search);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            Name = new StringValueNode();
            AddChildNode(Name);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            BuyerDossierUniqueIdentifier = new StringValueNode();
            AddChildNode(BuyerDossierUniqueIdentifier);
            ProcedureType = new StringValueNode();
            AddChildNode(ProcedureType);
            ProcedureCountry = new StringValueNode();
            AddChildNode(ProcedureCountry);
            BusinessOperation = new StringValueNode();
            AddChildNode(BusinessOperation);
            // Creation dates and reply due dates are each a From/To pair of separate
            // DateTimeValueNode children, and this class does not check one end of a pair against
            // the other.
            CreateDateFrom = new DateTimeValueNode();
            AddChildNode(CreateDateFrom);
            CreateDateTo = new DateTimeValueNode();
            AddChildNode(CreateDateTo);
            DueDateForReceivingRepliesFrom = new DateTimeValueNode();
            AddChildNode(DueDateForReceivingRepliesFrom);
            DueDateForReceivingRepliesTo = new DateTimeValueNode();
            AddChildNode(DueDateForReceivingRepliesTo);
            // BaseState and OrderParam use node types of their own rather than plain string, date
            // or number nodes.
            BaseState = new ProcedureRequestStateValueNode();
            AddChildNode(BaseState);
            OrderParam = new ProcedureRequestSearchOrderParamDataContractValueNode();
            AddChildNode(OrderParam);
            // StartIdx and EndIdx are independent 64-bit integer nodes, and nothing here relates
            // one to the other.
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
        }

        /// <summary>
        /// Every property has a public setter. Assigning one only changes the property and does not
        /// call AddChildNode for the new node.
        /// </summary>
        public StringValueNode Reference { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode BuyerDossierUniqueIdentifier { get; set; }

        public StringValueNode ProcedureType { get; set; }

        public StringValueNode ProcedureCountry { get; set; }

        public StringValueNode BusinessOperation { get; set; }

        public DateTimeValueNode CreateDateFrom { get; set; }

        public DateTimeValueNode CreateDateTo { get; set; }

        public DateTimeValueNode DueDateForReceivingRepliesFrom { get; set; }

        public DateTimeValueNode DueDateForReceivingRepliesTo { get; set; }

        public ProcedureRequestStateValueNode BaseState { get; set; }

        public ProcedureRequestSearchOrderParamDataContractValueNode OrderParam { get; set; }

        public Int64ValueNode StartIdx { get; set; }

        public Int64ValueNode EndIdx { get; set; }
    }
}
