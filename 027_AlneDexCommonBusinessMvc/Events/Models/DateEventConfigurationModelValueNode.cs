// Stand-in for the product's own code: the concrete value node holding a date event configuration.
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;

    [Serializable]
    public class DateEventConfigurationModelValueNode : Generated.DateEventConfigurationModelValueNodeGenerated
    {
        public DateEventConfigurationModelValueNode()
        {
        }

        public DateEventConfigurationModelValueNode(DateEventConfigurationModel value) : base(value)
        {
        }
    }
}
