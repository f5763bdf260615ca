// Stand-in for the product's own code: the working hours a date rule of a procedure step sets for itself (its default hour, its
// start and end times, "HH:mm", and which days are working days), as part 024's procedure edit validator reads them.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

    [Serializable]
    public class DateRuleSpecificWorkingHoursModel : MVCEntityModelBase
    {
        public DateRuleSpecificWorkingHoursModel()
        {
            AddChildNode(DateRuleDefaultHour = new StringValueNode());
            AddChildNode(DateRuleStartTime = new StringValueNode());
            AddChildNode(DateRuleEndTime = new StringValueNode());
            AddChildNode(DateRuleSpecificWorkingDays = new WorkingDaysValueNode());
        }

        public StringValueNode DateRuleDefaultHour { get; set; }

        public StringValueNode DateRuleStartTime { get; set; }

        public StringValueNode DateRuleEndTime { get; set; }

        public WorkingDaysValueNode DateRuleSpecificWorkingDays { get; set; }
    }
}
