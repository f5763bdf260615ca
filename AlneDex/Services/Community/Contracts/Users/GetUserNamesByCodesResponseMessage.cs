// Stand-in for the product's own code: the response message GetUserNamesByCodesResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetUserNamesByCodesResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The rows found (codes that none has are left out).</summary>
        [MessageBodyMember]
        public CustomListDataContract<GetUserNamesByCodesQueryResultSetDataContract> QueryResult { get; set; }
    }
}
