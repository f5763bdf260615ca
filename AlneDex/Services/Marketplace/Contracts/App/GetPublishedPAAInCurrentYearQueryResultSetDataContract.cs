// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.App.GetPublishedPAAInCurrentYearQueryResultSetDataContract (part 024's procedure edit uses it).
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The published annual purchasing plan of the year.</summary>
    [Serializable]
    [DataContract]
    public class GetPublishedPAAInCurrentYearQueryResultSetDataContract
    {
        [DataMember]
        public long Id { get; set; }
    }
}
