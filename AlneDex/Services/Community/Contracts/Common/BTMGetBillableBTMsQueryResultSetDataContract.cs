// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.BTMGetBillableBTMsQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A billable transaction (BTM) found by the billable transactions search: its id and name.</summary>
    [Serializable]
    [DataContract]
    public class BTMGetBillableBTMsQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public long BTMId { get; set; }

        [DataMember]
        public string BTMName { get; set; }
    }
}
