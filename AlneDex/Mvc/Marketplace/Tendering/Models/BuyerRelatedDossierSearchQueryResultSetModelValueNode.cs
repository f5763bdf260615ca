// Stand-in for the product's own code: a node of the model tree holding a BuyerRelatedDossierSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BuyerRelatedDossierSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<BuyerRelatedDossierSearchQueryResultSetModel>
    {
        public BuyerRelatedDossierSearchQueryResultSetModelValueNode()
        {
        }

        public BuyerRelatedDossierSearchQueryResultSetModelValueNode(BuyerRelatedDossierSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
