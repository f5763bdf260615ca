// Stand-in for the product's own code: a row of the renvitec user get user contacts query, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class RENVITECUserGetUserContactsQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public string UserDisplayName { get; set; }

        [DataMember]
        public string EmailAddress { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string MobilePhone { get; set; }
    }
}
