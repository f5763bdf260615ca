// Stand-in for the product's own code: the response message GetUserNameByCodeResponseMessage of the Community users service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The name of the user of the code asked (none when no user has it).</summary>
    [MessageContract]
    public class GetUserNameByCodeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public GetUserNameByCodeQueryResultSetDataContract QueryResult { get; set; }
    }
}
