// Stand-in for the product's own code: a node of the model tree holding a DateRuleModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class DateRuleModelValueNode : MVCModelValueNodeBase<DateRuleModel>
    {
        public DateRuleModelValueNode()
        {
        }

        public DateRuleModelValueNode(DateRuleModel value)
            : base(value)
        {
        }
    }
}
