// Stand-in for the product's own code: the data contract CompanyUserMembersSearchQueryResultSetDataContract of the Community users service, which no part ships (a member of a company found by the members' search: the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class CompanyUserMembersSearchQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string DocumentNumber { get; set; }

        [DataMember]
        public string TypeOfDocument { get; set; }

        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public long? UserId { get; set; }

        [DataMember]
        public DateTime? VersionDate { get; set; }
    }
}
