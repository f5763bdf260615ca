// Stand-in for the product's own code: the generated base of a non-compliance of an award qualification item (part 024's award edit
// model and its notes and non-compliances dialog).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class AwardQualificationItemNonComplianceModelGenerated : MVCEntityModelBase
    {
        protected AwardQualificationItemNonComplianceModelGenerated()
        {
            NonComplianceType = new InboxEnvelopeNonComplianceTypeValueNode();
            AddChildNode(NonComplianceType);
            OtherNonCompliance = new StringValueNode();
            AddChildNode(OtherNonCompliance);
            Notes = new StringValueNode();
            AddChildNode(Notes);
            Index = new Int32ValueNode();
            AddChildNode(Index);
            UserId = new Int64ValueNode();
            AddChildNode(UserId);
            UserCode = new StringValueNode();
            AddChildNode(UserCode);
            CanBeRemoved = new BooleanValueNode();
            AddChildNode(CanBeRemoved);
        }

        public InboxEnvelopeNonComplianceTypeValueNode NonComplianceType { get; set; }

        // The non-compliance written out when its type is Other.
        public StringValueNode OtherNonCompliance { get; set; }

        public StringValueNode Notes { get; set; }

        // The non-compliance's place in the item's list (its row).
        public Int32ValueNode Index { get; set; }

        // The user who registered it (none for one the platform found), by id and by code.
        public Int64ValueNode UserId { get; set; }

        public StringValueNode UserCode { get; set; }

        // Whether the signed-in user may remove it.
        public BooleanValueNode CanBeRemoved { get; set; }
    }
}
