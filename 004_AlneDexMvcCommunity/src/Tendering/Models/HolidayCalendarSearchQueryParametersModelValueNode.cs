using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// You can not directly modify this class since it is generated form ModelTemplate.t4. Instead modify the .tt file and run the task on the project so it gets regenerated.
    /// Place your code here for extending the HolidayCalendarSearchQueryParametersModelValueNodeGenerated class
    /// </summary>
    [Serializable]
    public class HolidayCalendarSearchQueryParametersModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.HolidayCalendarSearchQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Needed because the value constructor removes the implicit parameterless one.
        /// </summary>
        public HolidayCalendarSearchQueryParametersModelValueNode()
        {
        }

        /// <summary>
        /// Passes the model unchanged to the base.
        /// </summary>
        public HolidayCalendarSearchQueryParametersModelValueNode(HolidayCalendarSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
