/*
 * Concrete value node wrapping a HolidayEditModel. Both constructors forward to the base, and the
 * second supplies the model as the value.
 */
using System;
namespace AlneDex.Mvc.Community.Tendering.Models
{ 
    [Serializable]
    public class HolidayEditModelValueNode : Generated.HolidayEditModelValueNodeGenerated
    {
        public HolidayEditModelValueNode(){}

        public HolidayEditModelValueNode(HolidayEditModel value)
            : base(value)
        { }
    }
}
