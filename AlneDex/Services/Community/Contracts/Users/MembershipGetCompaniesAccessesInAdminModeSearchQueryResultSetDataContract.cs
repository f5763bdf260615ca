// Stand-in for the product's own code: the data contract MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetDataContract of the Community users service, which no part ships (a company accessed in administrative mode: the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public long? CompanyId { get; set; }

        [DataMember]
        public string CompanyName { get; set; }
    }
}
