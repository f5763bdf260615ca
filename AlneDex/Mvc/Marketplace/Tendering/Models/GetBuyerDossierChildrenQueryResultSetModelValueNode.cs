// Stand-in for the product's own code: a node of the model tree holding a GetBuyerDossierChildrenQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetBuyerDossierChildrenQueryResultSetModelValueNode : MVCModelValueNodeBase<GetBuyerDossierChildrenQueryResultSetModel>
    {
        public GetBuyerDossierChildrenQueryResultSetModelValueNode()
        {
        }

        public GetBuyerDossierChildrenQueryResultSetModelValueNode(GetBuyerDossierChildrenQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
