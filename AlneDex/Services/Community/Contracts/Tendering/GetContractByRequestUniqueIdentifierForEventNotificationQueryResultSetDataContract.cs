// Stand-in for the product's own contracts (no part ships them): what an event notification reads of a contract notice (its market).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tendering")]
    public class GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetDataContract
    {
        [DataMember]
        public string Market { get; set; }
    }
}
