// Stand-in for the maker's framework: a node holding a list of UserRegisterSecurityQuestionValueNode (the security questions a user
// registering can choose).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class UserRegisterSecurityQuestionValueNodeCollection : PrimitiveValueNodeCollectionBase<UserRegisterSecurityQuestionValueNode, UserRegisterSecurityQuestionDataContract?>
    {
    }
}
