// Stand-in for the product's own code: a user with the ID card, found by its code, of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class GetUserWithIDCardByCodeQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string PersonalIdentificationCard { get; set; }
    }
}
