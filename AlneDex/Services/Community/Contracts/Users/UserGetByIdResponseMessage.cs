// Stand-in for the product's own code: the response message of the Community users service's UserGetById, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The user of the id asked.</summary>
    [MessageContract]
    public class UserGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public UserDataContract QueryResult { get; set; }
    }
}
