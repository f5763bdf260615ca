// Stand-in for the product's own code: the response message of the Community users service's UserAccessGetById, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class UserAccessGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public UserAccessDataContract QueryResult { get; set; }
    }
}
