// Stand-in for the product's own code: the data contract GetLocationModelByUniqueIdentifierQueryResultSetDataContract of the Community common service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Common")]
    public class GetLocationModelByUniqueIdentifierQueryResultSetDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string SelectedLocationCode { get; set; }

        [DataMember]
        public string StreetAddress { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string ZipCode { get; set; }
    }
}
