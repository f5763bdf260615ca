// Stand-in for the product's own code: the response message of the Community users service's GetUserAccessByUserName, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The accesses of that user name.</summary>
    [MessageContract]
    public class GetUserAccessByUserNameResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<UserAccessDataContract> QueryResult { get; set; }
    }
}
