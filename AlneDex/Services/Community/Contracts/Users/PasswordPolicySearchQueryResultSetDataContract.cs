// Stand-in for the product's own code: a password policy the search found, of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class PasswordPolicySearchQueryResultSetDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Portals { get; set; }

        [DataMember]
        public string Marketplaces { get; set; }

        [DataMember]
        public string Companies { get; set; }

        [DataMember]
        public BaseStateDataContract State { get; set; }

        [DataMember]
        public Guid InternalUID { get; set; }
    }
}
