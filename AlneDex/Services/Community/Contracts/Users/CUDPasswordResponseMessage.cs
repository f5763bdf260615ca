// Stand-in for the product's own code: the response message of the Community users service's CUDPassword, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The passwords created and updated.</summary>
    [MessageContract]
    public class CUDPasswordResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<PasswordCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PasswordUpdateDataContract> UpdatedEntities { get; set; }
    }
}
