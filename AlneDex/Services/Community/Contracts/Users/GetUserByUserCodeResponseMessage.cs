// Stand-in for the product's own code: the response message GetUserByUserCodeResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetUserByUserCodeResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The user of the code asked (none when no user has it).</summary>
        [MessageBodyMember]
        public GetUserByUserCodeQueryResultSetDataContract QueryResult { get; set; }
    }
}
