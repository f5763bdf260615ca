// Stand-in for the product's own code: the data contract RENVITECUserGetActiveUsersByCompanyNameQueryResultSetDataContract of the Community users service, which no part ships (an active user of a company found by the company's name: the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class RENVITECUserGetActiveUsersByCompanyNameQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public string UserFirstLastName { get; set; }

        [DataMember]
        public string Username { get; set; }
    }
}
