// Stand-in for the product's own code: an active user of a company, of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class GetActiveUsersByCompanyCodeQueryResultSetDataContract
    {
        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public string UserDisplayName { get; set; }

        [DataMember]
        public string EmailAddress { get; set; }

        [DataMember]
        public string MobilePhoneNumber { get; set; }

        [DataMember]
        public Guid InternalUID { get; set; }
    }
}
