// Stand-in for the maker's framework: a value node holding the security question a user registering chooses
// (UserRegisterSecurityQuestionDataContract).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class UserRegisterSecurityQuestionValueNode : EnumValueNodeBase<UserRegisterSecurityQuestionDataContract>
    {
        public UserRegisterSecurityQuestionValueNode()
        {
        }

        public UserRegisterSecurityQuestionValueNode(UserRegisterSecurityQuestionDataContract? value)
            : base(value)
        {
        }
    }
}
