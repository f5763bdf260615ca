// Stand-in for the product's own generated code: a reply (proposal) of the buyer dossier work area's replies list: its identifiers, reference, supplier, round, state, delivery and total, whether it is an external proposal still in edition or was invalidated by an amendment, with the members its callers read (part 024's buyer work area grids).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class BuyerDossierWorkAreaProposalListModelGenerated : MVCEntityModelBase
    {
        protected BuyerDossierWorkAreaProposalListModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            ReplyUniqueIdentifier = new StringValueNode();
            AddChildNode(ReplyUniqueIdentifier);
            ReplyReference = new StringValueNode();
            AddChildNode(ReplyReference);
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            CompanyName = new StringValueNode();
            AddChildNode(CompanyName);
            CompanyIsActive = new BooleanValueNode();
            AddChildNode(CompanyIsActive);
            RoundNumber = new Int32ValueNode();
            AddChildNode(RoundNumber);
            StateLabel = new StringValueNode();
            AddChildNode(StateLabel);
            ReplyDeliveryDateTime = new DateTimeValueNode();
            AddChildNode(ReplyDeliveryDateTime);
            TotalValue = new DecimalValueNode();
            AddChildNode(TotalValue);
            ProposalListType = new ProposalListTypeDataContractValueNode();
            AddChildNode(ProposalListType);
            InEdition = new BooleanValueNode();
            AddChildNode(InEdition);
            InvalidatedByAmendment = new BooleanValueNode();
            AddChildNode(InvalidatedByAmendment);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode ReplyUniqueIdentifier { get; set; }

        public StringValueNode ReplyReference { get; set; }

        public StringValueNode CompanyCode { get; set; }

        public StringValueNode CompanyName { get; set; }

        public BooleanValueNode CompanyIsActive { get; set; }

        public Int32ValueNode RoundNumber { get; set; }

        public StringValueNode StateLabel { get; set; }

        public DateTimeValueNode ReplyDeliveryDateTime { get; set; }

        public DecimalValueNode TotalValue { get; set; }

        public ProposalListTypeDataContractValueNode ProposalListType { get; set; }

        public BooleanValueNode InEdition { get; set; }

        public BooleanValueNode InvalidatedByAmendment { get; set; }
    }
}
