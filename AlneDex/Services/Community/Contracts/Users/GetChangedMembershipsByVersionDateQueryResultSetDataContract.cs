// Stand-in for the product's own code: a row of the community users service's memberships changed since a date (the members its
// screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class GetChangedMembershipsByVersionDateQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public MembershipStateDataContract? State { get; set; }

        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }
    }
}
