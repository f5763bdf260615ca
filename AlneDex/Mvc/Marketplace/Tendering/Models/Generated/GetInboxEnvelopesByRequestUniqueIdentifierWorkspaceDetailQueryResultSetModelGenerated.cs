// Stand-in for the product's own generated code: an envelope received in a request's inbox: its arrival, the reply it carries, the supplier's commercial name and whether the parties are shown, with the members its callers read (part 024's buyer dossier workspace grids).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetModelGenerated()
        {
            ArrivalDateTime = new DateTimeValueNode();
            AddChildNode(ArrivalDateTime);
            ReplyIdentifier = new StringValueNode();
            AddChildNode(ReplyIdentifier);
            CommercialName = new StringValueNode();
            AddChildNode(CommercialName);
            DisplayPartiesIdentification = new BooleanValueNode();
            AddChildNode(DisplayPartiesIdentification);
        }

        public DateTimeValueNode ArrivalDateTime { get; set; }

        public StringValueNode ReplyIdentifier { get; set; }

        public StringValueNode CommercialName { get; set; }

        public BooleanValueNode DisplayPartiesIdentification { get; set; }
    }
}
