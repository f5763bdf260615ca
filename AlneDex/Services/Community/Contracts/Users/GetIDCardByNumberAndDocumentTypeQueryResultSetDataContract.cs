// Stand-in for the product's own code: the data contract GetIDCardByNumberAndDocumentTypeQueryResultSetDataContract of the Community users
// service (an ID card found by its number and document type, with the user it belongs to), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class GetIDCardByNumberAndDocumentTypeQueryResultSetDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public long UserIDCard { get; set; }
    }
}
