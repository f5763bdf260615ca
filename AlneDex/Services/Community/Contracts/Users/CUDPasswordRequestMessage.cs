// Stand-in for the product's own code: the request message of the Community users service's CUDPassword, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The passwords of user accesses' histories to create, update and delete.</summary>
    [MessageContract]
    public class CUDPasswordRequestMessage : RequestMessageDataContract
    {
        public CUDPasswordRequestMessage()
        {
        }

        public CUDPasswordRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<PasswordCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PasswordUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
