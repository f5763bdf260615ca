// Stand-in for the maker's framework: the value node of EventActionDataContract (the browser event of a report parameter).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class EventActionValueNode : EnumValueNodeBase<EventActionDataContract>
    {
    }
}
