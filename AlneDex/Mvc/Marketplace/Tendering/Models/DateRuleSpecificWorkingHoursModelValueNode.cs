// Stand-in for the product's own code: a node of the model tree holding a DateRuleSpecificWorkingHoursModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class DateRuleSpecificWorkingHoursModelValueNode : MVCModelValueNodeBase<DateRuleSpecificWorkingHoursModel>
    {
        public DateRuleSpecificWorkingHoursModelValueNode()
        {
        }

        public DateRuleSpecificWorkingHoursModelValueNode(DateRuleSpecificWorkingHoursModel value)
            : base(value)
        {
        }
    }
}
