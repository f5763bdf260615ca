// Stand-in for the product's own code: a node of the model tree holding a LeadSimpleSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Crm.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class LeadSimpleSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<LeadSimpleSearchQueryResultSetModel>
    {
        public LeadSimpleSearchQueryResultSetModelValueNode()
        {
        }

        public LeadSimpleSearchQueryResultSetModelValueNode(LeadSimpleSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
