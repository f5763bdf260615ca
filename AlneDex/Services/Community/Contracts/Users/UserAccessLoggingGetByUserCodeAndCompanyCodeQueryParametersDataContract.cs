// Stand-in for the product's own code: the parameters of the access log search of a user in a company, of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class UserAccessLoggingGetByUserCodeAndCompanyCodeQueryParametersDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public bool? GetAuditFields { get; set; }
    }
}
