// Stand-in for the product's own code: a user of a company, of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class GetUsersByCompanyIdQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string CompleteName { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public bool HasAccessToAllProcedures { get; set; }
    }
}
