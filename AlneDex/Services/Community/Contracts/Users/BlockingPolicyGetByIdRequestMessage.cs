// Stand-in for the product's own code: the request message of the Community users service's BlockingPolicyGetById, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A blocking policy, by its id.</summary>
    [MessageContract]
    public class BlockingPolicyGetByIdRequestMessage : RequestMessageDataContract
    {
        public BlockingPolicyGetByIdRequestMessage()
        {
        }

        public BlockingPolicyGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
