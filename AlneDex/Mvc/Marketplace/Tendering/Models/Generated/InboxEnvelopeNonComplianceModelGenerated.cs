// Stand-in for the product's own code: the generated base of a non-compliance of an envelope of a procedure's inbox (part 024's inbox model).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class InboxEnvelopeNonComplianceModelGenerated : MVCEntityModelBase
    {
        protected InboxEnvelopeNonComplianceModelGenerated()
        {
            NonComplianceType = new InboxEnvelopeNonComplianceTypeValueNode();
            AddChildNode(NonComplianceType);
            OtherNonCompliance = new StringValueNode();
            AddChildNode(OtherNonCompliance);
            Notes = new StringValueNode();
            AddChildNode(Notes);
            Index = new Int32ValueNode();
            AddChildNode(Index);
            InboxEnvelopeNonCompliancesId = new Int64ValueNode();
            AddChildNode(InboxEnvelopeNonCompliancesId);
            UserCode = new StringValueNode();
            AddChildNode(UserCode);
        }

        public InboxEnvelopeNonComplianceTypeValueNode NonComplianceType { get; set; }

        // The non-compliance written out when its type is Other.
        public StringValueNode OtherNonCompliance { get; set; }

        public StringValueNode Notes { get; set; }

        // The non-compliance's place in the envelope's list (its row).
        public Int32ValueNode Index { get; set; }

        // The envelope the non-compliance is on.
        public Int64ValueNode InboxEnvelopeNonCompliancesId { get; set; }

        // The user who registered it (none for one the platform found).
        public StringValueNode UserCode { get; set; }
    }
}
