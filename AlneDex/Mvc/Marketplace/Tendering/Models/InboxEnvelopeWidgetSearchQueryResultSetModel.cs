// Stand-in for the product's own code: a row of the marketplace search of the envelopes widget of the inbox, as the screens' models hold it (part 024's buyer work area). Its members are those its callers read.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class InboxEnvelopeWidgetSearchQueryResultSetModel : MVCEntityModelBase
    {
        public InboxEnvelopeWidgetSearchQueryResultSetModel()
        {
            ArrivalDateTime = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            AddChildNode(ArrivalDateTime);
            ReplyIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(ReplyIdentifier);
            InvalidatedByAmendment = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(InvalidatedByAmendment);
        }

        // The envelope's arrival, its reply's identifier and whether an amendment invalidated it (part 024's buyer dossier work area).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ArrivalDateTime { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ReplyIdentifier { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode InvalidatedByAmendment { get; set; }
    }
}
