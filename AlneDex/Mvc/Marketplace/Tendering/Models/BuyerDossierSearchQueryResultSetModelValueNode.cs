// Stand-in for the product's own code: a node of the model tree holding a BuyerDossierSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BuyerDossierSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<BuyerDossierSearchQueryResultSetModel>
    {
        public BuyerDossierSearchQueryResultSetModelValueNode()
        {
        }

        public BuyerDossierSearchQueryResultSetModelValueNode(BuyerDossierSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
