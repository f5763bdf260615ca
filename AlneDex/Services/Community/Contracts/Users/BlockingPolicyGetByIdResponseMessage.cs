// Stand-in for the product's own code: the response message of the Community users service's BlockingPolicyGetById, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The blocking policy of the id asked.</summary>
    [MessageContract]
    public class BlockingPolicyGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public BlockingPolicyDataContract QueryResult { get; set; }
    }
}
