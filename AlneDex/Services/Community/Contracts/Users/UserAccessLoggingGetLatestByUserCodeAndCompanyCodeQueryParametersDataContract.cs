// Stand-in for the product's own code: the parameters of the latest access log search of a user in a company, of the community users service (the members
// the adapter's piece UsersModelsAdapter.TransformUserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModel.cs
// reads), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public bool? GetAuditFields { get; set; }
    }
}
