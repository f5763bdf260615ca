// Stand-in for the product's own code: the request message of the Community users service's MembershipGetById, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A membership, by its id.</summary>
    [MessageContract]
    public class MembershipGetByIdRequestMessage : RequestMessageDataContract
    {
        public MembershipGetByIdRequestMessage()
        {
        }

        public MembershipGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
