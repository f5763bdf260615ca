// Stand-in for the product's own code: a node of the model tree holding an AnnualPurchasingPlanSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AnnualPurchasingPlanSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<AnnualPurchasingPlanSearchQueryResultSetModel>
    {
        public AnnualPurchasingPlanSearchQueryResultSetModelValueNode()
        {
        }

        public AnnualPurchasingPlanSearchQueryResultSetModelValueNode(AnnualPurchasingPlanSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
