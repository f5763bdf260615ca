// Stand-in for the product's own code: a user's full business card, of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class GetUserBusinessCardFullQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string PhotoHash { get; set; }

        [DataMember]
        public string PhotoImage { get; set; }

        [DataMember]
        public string JobTitle { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string MobilePhone { get; set; }

        [DataMember]
        public string EmailAddress { get; set; }

        [DataMember]
        public string UserImageDataCrop { get; set; }
    }
}
