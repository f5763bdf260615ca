// Stand-in for the product's own generated code: an award of a request: its identifier, state (and its label), total price, creation, approval and confirmation dates, with the members its callers read (part 024's buyer work area grids).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            StateLabel = new StringValueNode();
            AddChildNode(StateLabel);
            BaseState = new AwardStateDataContractValueNode();
            AddChildNode(BaseState);
            AwardTotalPrice = new DecimalValueNode();
            AddChildNode(AwardTotalPrice);
            CreateDate = new DateTimeValueNode();
            AddChildNode(CreateDate);
            ApprovedDate = new DateTimeValueNode();
            AddChildNode(ApprovedDate);
            ConfirmationDate = new DateTimeValueNode();
            AddChildNode(ConfirmationDate);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode StateLabel { get; set; }

        public AwardStateDataContractValueNode BaseState { get; set; }

        public DecimalValueNode AwardTotalPrice { get; set; }

        public DateTimeValueNode CreateDate { get; set; }

        public DateTimeValueNode ApprovedDate { get; set; }

        public DateTimeValueNode ConfirmationDate { get; set; }
    }
}
