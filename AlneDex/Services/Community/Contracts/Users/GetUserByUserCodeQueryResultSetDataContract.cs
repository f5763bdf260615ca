// Stand-in for the product's own code: a user found by its code, of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class GetUserByUserCodeQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public long UserId { get; set; }

        [DataMember]
        public string OldId { get; set; }

        [DataMember]
        public string TimeZoneRefDataCode { get; set; }

        [DataMember]
        public bool isCompanyDefaultSettings { get; set; }

        [DataMember]
        public string DefaultMarketplaceConfiguration { get; set; }

        [DataMember]
        public int? BlockingReason { get; set; }

        [DataMember]
        public DateTime? AccessUnlockDate { get; set; }

        [DataMember]
        public bool HasAccessToAllProcedures { get; set; }
    }
}
