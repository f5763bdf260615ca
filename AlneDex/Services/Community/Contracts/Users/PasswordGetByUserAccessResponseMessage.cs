// Stand-in for the product's own code: the response message of the Community users service's PasswordGetByUserAccess, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The passwords of the user access's history.</summary>
    [MessageContract]
    public class PasswordGetByUserAccessResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<PasswordDataContract> QueryResult { get; set; }
    }
}
