// Stand-in for the maker's framework: the value node of EventLevelDataContract (the event level of a report parameter).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class EventLevelValueNode : EnumValueNodeBase<EventLevelDataContract>
    {
    }
}
