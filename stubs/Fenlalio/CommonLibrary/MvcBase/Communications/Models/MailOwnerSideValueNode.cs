// Stand-in for the maker's framework: the value node of the side a mail contact belongs to (MailOwnerSideDataContract).
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications;

    [Serializable]
    public class MailOwnerSideValueNode : EnumValueNodeBase<MailOwnerSideDataContract>
    {
    }
}
