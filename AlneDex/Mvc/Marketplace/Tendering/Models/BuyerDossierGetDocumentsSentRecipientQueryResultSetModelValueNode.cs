// Stand-in for the product's own code: a node of the model tree holding a BuyerDossierGetDocumentsSentRecipientQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode : MVCModelValueNodeBase<BuyerDossierGetDocumentsSentRecipientQueryResultSetModel>
    {
        public BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode()
        {
        }

        public BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode(BuyerDossierGetDocumentsSentRecipientQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
