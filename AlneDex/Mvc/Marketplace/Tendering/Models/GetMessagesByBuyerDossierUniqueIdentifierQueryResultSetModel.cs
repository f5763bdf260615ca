// Stand-in for the product's own code: a message of the marketplace query of a buyer dossier's messages, as the screens' models hold it
// (part 024's clarifications message box of the buyer dossier work area), with the members that screen reads.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetModel : MVCEntityModelBase
    {
        public GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetModel()
        {
            Id = new Int64ValueNode();
            AddChildNode(Id);
            Subject = new StringValueNode();
            AddChildNode(Subject);
            MessageDate = new DateTimeValueNode();
            AddChildNode(MessageDate);
            From = new StringValueNode();
            AddChildNode(From);
            FromFriendlyname = new StringValueNode();
            AddChildNode(FromFriendlyname);
            MessageBody = new StringValueNode();
            AddChildNode(MessageBody);
        }

        public Int64ValueNode Id { get; set; }

        public StringValueNode Subject { get; set; }

        public DateTimeValueNode MessageDate { get; set; }

        public StringValueNode From { get; set; }

        public StringValueNode FromFriendlyname { get; set; }

        public StringValueNode MessageBody { get; set; }
    }
}
