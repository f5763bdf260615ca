// Stand-in for the product's own code: the response message of the Community users service's PasswordGetById, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The password of the id asked.</summary>
    [MessageContract]
    public class PasswordGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public PasswordDataContract QueryResult { get; set; }
    }
}
