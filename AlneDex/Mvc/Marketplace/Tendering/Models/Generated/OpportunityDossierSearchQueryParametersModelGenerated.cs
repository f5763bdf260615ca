// Stand-in for the product's own generated code: the criteria of the opportunity dossier search, with the members its callers read
// (part 024's opportunity dossier management).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class OpportunityDossierSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        /// <summary>
        /// Registers the inherited AllWords2Search first. It then creates each of this class's
        /// criteria nodes and passes every one to AddChildNode right after creation, so the
        /// children follow this order.
        /// </summary>
        protected OpportunityDossierSearchQueryParametersModelGenerated()
        {
            // AllWords2Search is neither declared nor created in this class: it comes from
            // MVCManSearchQueryParametersModelBase. That constructor runs before this one, so
            // whatever node the property holds by then is the one registered.
            AddChildNode(AllWords2Search);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            Name = new StringValueNode();
            AddChildNode(Name);
            Description = new StringValueNode();
            AddChildNode(Description);
            ProcedureProfileLabel = new StringValueNode();
            AddChildNode(ProcedureProfileLabel);
            ManagingAuthorityCompanyName = new StringValueNode();
            AddChildNode(ManagingAuthorityCompanyName);
            Location = new StringValueNode();
            AddChildNode(Location);
            // Each date criterion is split into a From node and a To node. They are two
            // independent children, so each end of a range is stored on its own.
            ReplySubmissionDeadlineFrom = new DateTimeValueNode();
            AddChildNode(ReplySubmissionDeadlineFrom);
            ReplySubmissionDeadlineTo = new DateTimeValueNode();
            AddChildNode(ReplySubmissionDeadlineTo);
            CreateDateFrom = new DateTimeValueNode();
            AddChildNode(CreateDateFrom);
            CreateDateTo = new DateTimeValueNode();
            AddChildNode(CreateDateTo);
            // BaseState uses the same OpportunityDossierStateValueNode type as the opportunity
            // dossier model's BaseState, so a state criterion holds the same kind of value as a
            // dossier's state.
            BaseState = new OpportunityDossierStateValueNode();
            AddChildNode(BaseState);
            // The sort order is held as a data contract value node, not as a plain string or
            // number node.
            OrderParam = new OpportunityDossierSearchOrderParamDataContractValueNode();
            AddChildNode(OrderParam);
            // StartIdx and EndIdx are 64-bit integer nodes. This constructor sets no value on
            // them, nor on any other criterion.
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode Description { get; set; }

        public StringValueNode ProcedureProfileLabel { get; set; }

        public StringValueNode ManagingAuthorityCompanyName { get; set; }

        public StringValueNode Location { get; set; }

        public DateTimeValueNode ReplySubmissionDeadlineFrom { get; set; }

        public DateTimeValueNode ReplySubmissionDeadlineTo { get; set; }

        public DateTimeValueNode CreateDateFrom { get; set; }

        public DateTimeValueNode CreateDateTo { get; set; }

        public OpportunityDossierStateValueNode BaseState { get; set; }

        public OpportunityDossierSearchOrderParamDataContractValueNode OrderParam { get; set; }

        public Int64ValueNode StartIdx { get; set; }

        public Int64ValueNode EndIdx { get; set; }
    }
}
