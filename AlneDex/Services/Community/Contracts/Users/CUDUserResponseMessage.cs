// Stand-in for the product's own code: the response message of the Community users service's CUDUser, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDUserResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<UserDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<UserDataContract> UpdatedEntities { get; set; }
    }
}
