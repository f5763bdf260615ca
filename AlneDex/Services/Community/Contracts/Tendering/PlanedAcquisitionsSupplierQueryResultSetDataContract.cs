// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.PlanedAcquisitionsSupplierQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The planed acquisitions supplier query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class PlanedAcquisitionsSupplierQueryResultSetDataContract : Fenlalio.CommonLibrary.SOA.EntityDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Categories { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string PPCUniqueName { get; set; }

        [DataMember]
        public decimal? ExpectedTotalValue { get; set; }

        [DataMember]
        public string BusinessOperation { get; set; }

        [DataMember]
        public string SubProcedureTypeCode { get; set; }
    }
}
