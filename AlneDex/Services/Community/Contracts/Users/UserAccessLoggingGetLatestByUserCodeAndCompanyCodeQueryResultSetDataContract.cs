// Stand-in for the product's own code: the data contract UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryResultSetDataContract of
// the Community users service (a user's latest sign-in to a company), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryResultSetDataContract
    {
        [DataMember]
        public DateTime LoginDate { get; set; }
    }
}
