// The value node of a TSA provider's time-stamp mode, which the provider model names and no file declares (written as the area's other
// enumeration value nodes are).
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using System;
    using AlneDex.Services.Community.Contracts.Tsaproxy;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class TimeStampModesValueNode : EnumValueNodeBase<TimeStampModesDataContract>
    {
        public TimeStampModesValueNode()
        {
        }

        public TimeStampModesValueNode(TimeStampModesDataContract? value)
            : base(value)
        {
        }
    }
}
