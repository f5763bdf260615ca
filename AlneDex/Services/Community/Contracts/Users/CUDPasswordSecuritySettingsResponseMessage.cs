// Stand-in for the product's own code: the response message of the Community users service's CUDPasswordSecuritySettings, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDPasswordSecuritySettingsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<PasswordSecuritySettingsCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PasswordSecuritySettingsUpdateDataContract> UpdatedEntities { get; set; }
    }
}
