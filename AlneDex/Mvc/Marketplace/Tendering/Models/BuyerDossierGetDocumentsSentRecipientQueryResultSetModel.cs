// Stand-in for the product's own code: a message with documents sent to (or received from) a supplier of a buyer dossier, as the
// supplier documents widget of a dossier (part 024) lists it: its subject, date, state, whether it is a reply, and the supplier.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class BuyerDossierGetDocumentsSentRecipientQueryResultSetModel : Generated.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelGenerated
    {
        public BuyerDossierGetDocumentsSentRecipientQueryResultSetModel()
        {
            SupplierCode = new StringValueNode();
            AddChildNode(SupplierCode);
        }

        // The supplier's company code (the message, its subject, date, state and whether it is the supplier's reply are in the
        // generated base).
        public StringValueNode SupplierCode { get; set; }
    }
}
