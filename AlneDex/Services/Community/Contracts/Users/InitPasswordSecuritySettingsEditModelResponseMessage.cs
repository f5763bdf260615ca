// Stand-in for the product's own code: the response message of the Community users service's InitPasswordSecuritySettingsEditModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitPasswordSecuritySettingsEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public PasswordSecuritySettingsDataContract PasswordSecuritySettings { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PasswordRecoveryDataContract> PasswordRecoveryTypesList { get; set; }
    }
}
