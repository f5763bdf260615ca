// Stand-in for the product's own code: a user of a company, of the community users service (the member its callers read: part
// 024's wall flow tells its company's users from other authors by their code), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class GetUsersByCompanyCodeQueryResultSetDataContract
    {
        [DataMember]
        public string UserCode { get; set; }
    }
}
