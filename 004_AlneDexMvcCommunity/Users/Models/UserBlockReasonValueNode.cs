// The value node of the reason a user is blocked (UserBlockReasonDataContract), which the users rows hold and no file declares.
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserBlockReasonValueNode : EnumValueNodeBase<UserBlockReasonDataContract>
    {
    }
}
