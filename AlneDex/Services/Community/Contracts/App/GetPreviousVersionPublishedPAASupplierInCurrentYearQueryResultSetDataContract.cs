// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The get previous version published paa supplier in current year query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetPreviousVersionPublishedPAASupplierInCurrentYearQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public DateTime? PublishingDate { get; set; }
    }
}
