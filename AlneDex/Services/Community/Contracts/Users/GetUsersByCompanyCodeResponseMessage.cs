// Stand-in for the product's own code: the response message of the Community users service's GetUsersByCompanyCode, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The users of the company asked.</summary>
    [MessageContract]
    public class GetUsersByCompanyCodeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetUsersByCompanyCodeQueryResultSetDataContract> QueryResult { get; set; }
    }
}
