// Stand-in for the product's own code: the response message of the Community users service's CUDUserAccess, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDUserAccessResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<UserAccessCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<UserAccessUpdateDataContract> UpdatedEntities { get; set; }
    }
}
