// Stand-in for the maker's framework: the value node of a mail's priority (MailPriorityDataContract).
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications;

    [Serializable]
    public class MailPriorityValueNode : EnumValueNodeBase<MailPriorityDataContract>
    {
        public MailPriorityValueNode()
        {
        }

        public MailPriorityValueNode(MailPriorityDataContract? value)
            : base(value)
        {
        }
    }
}
