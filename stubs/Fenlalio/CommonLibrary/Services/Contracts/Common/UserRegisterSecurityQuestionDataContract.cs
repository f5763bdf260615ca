// Stand-in for the maker's framework: the security question a user registering chooses (the values the parts name: another
// question, or one of the user's own).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum UserRegisterSecurityQuestionDataContract
    {
        [EnumMember]
        Other,

        [EnumMember]
        OwnOption,
    }
}
