// Stand-in for the product's own code: a user found by code in a marketplace, of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class GetUserByCodeInMarketplaceQueryResultSetDataContract
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string CAT { get; set; }

        [DataMember]
        public string CompleteName { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string DefaultApplicationUserProfileName { get; set; }

        [DataMember]
        public string OldId { get; set; }

        [DataMember]
        public string Surname { get; set; }

        [DataMember]
        public Guid InternalUID { get; set; }
    }
}
