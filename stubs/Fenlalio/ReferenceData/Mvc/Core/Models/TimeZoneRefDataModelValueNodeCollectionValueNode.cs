// Stand-in for the maker's framework: a node of the model tree holding a list of time zones.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class TimeZoneRefDataModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<TimeZoneRefDataModelValueNode, TimeZoneRefDataModel>
    {
    }
}
