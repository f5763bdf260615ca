// Stand-in for the maker's framework: the value node of MembershipStateDataContract (the state of a user's membership of a company).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class MembershipStateValueNode : EnumValueNodeBase<MembershipStateDataContract>
    {
    }
}
