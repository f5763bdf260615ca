// Stand-in for the product's own code: the password security settings to update of the community users service (the members of the settings), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class PasswordSecuritySettingsUpdateDataContract : PasswordSecuritySettingsDataContract
    {
    }
}
