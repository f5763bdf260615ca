// Stand-in for the product's own code: a row of the verify user block state query, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class VerifyUserBlockStateQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public bool? IsBlocked { get; set; }

        [DataMember]
        public UserBlockReasonDataContract? BlockingReason { get; set; }
    }
}
