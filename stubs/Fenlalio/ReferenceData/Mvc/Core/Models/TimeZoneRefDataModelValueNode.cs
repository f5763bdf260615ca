// Stand-in for the maker's framework: a node of the model tree holding a TimeZoneRefDataModel.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class TimeZoneRefDataModelValueNode : MVCModelValueNodeBase<TimeZoneRefDataModel>
    {
        public TimeZoneRefDataModelValueNode()
        {
        }

        public TimeZoneRefDataModelValueNode(TimeZoneRefDataModel value)
            : base(value)
        {
        }
    }
}
