// The part's own code that no file holds: the value node of the Tendering area's CALVALIO object model.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class CalvalioObjectModelValueNode : MVCEntityModelValueNodeBase<CalvalioObjectModel>
    {
        public CalvalioObjectModelValueNode()
        {
        }

        public CalvalioObjectModelValueNode(CalvalioObjectModel value)
            : base(value)
        {
        }
    }
}
