// Stand-in for the product's own code: the response message of the Community users service's UserAccessLoggingGetLatestByUserCodeAndCompanyCode, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The latest sign-in found (none when the user never signed in there).</summary>
    [MessageContract]
    public class UserAccessLoggingGetLatestByUserCodeAndCompanyCodeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryResultSetDataContract> QueryResult { get; set; }
    }
}
