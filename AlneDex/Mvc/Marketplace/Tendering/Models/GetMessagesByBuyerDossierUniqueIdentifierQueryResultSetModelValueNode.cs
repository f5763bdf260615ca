// Stand-in for the product's own code: a node of the model tree holding a GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode : MVCModelValueNodeBase<GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetModel>
    {
        public GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode()
        {
        }

        public GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode(GetMessagesByBuyerDossierUniqueIdentifierQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
