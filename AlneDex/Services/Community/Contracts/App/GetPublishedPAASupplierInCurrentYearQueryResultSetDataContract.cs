// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.GetPublishedPAASupplierInCurrentYearQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A plan published this year (its id and publishing date) on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetPublishedPAASupplierInCurrentYearQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public DateTime? PublishingDate { get; set; }
    }
}
