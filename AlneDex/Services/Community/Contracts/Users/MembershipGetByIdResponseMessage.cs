// Stand-in for the product's own code: the response message of the Community users service's MembershipGetById, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The membership of the id asked.</summary>
    [MessageContract]
    public class MembershipGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public MembershipDataContract QueryResult { get; set; }
    }
}
