// Stand-in for the product's own code: the response message of the Community users service's GetUserByUserName, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The users whose access has the sign-in name asked.</summary>
    [MessageContract]
    public class GetUserByUserNameResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetUserByUserNameQueryResultSetDataContract> QueryResult { get; set; }
    }
}
