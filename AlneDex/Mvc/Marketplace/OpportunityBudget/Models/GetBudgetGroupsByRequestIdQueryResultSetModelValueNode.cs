// Stand-in for the product's own code: a node of the model tree holding a GetBudgetGroupsByRequestIdQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.OpportunityBudget.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetBudgetGroupsByRequestIdQueryResultSetModelValueNode : MVCModelValueNodeBase<GetBudgetGroupsByRequestIdQueryResultSetModel>
    {
        public GetBudgetGroupsByRequestIdQueryResultSetModelValueNode()
        {
        }

        public GetBudgetGroupsByRequestIdQueryResultSetModelValueNode(GetBudgetGroupsByRequestIdQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
