// Stand-in for the maker's framework: the ids added to, kept in and removed from an aggregation.
namespace Fenlalio.CommonLibrary.SOA
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public class AggregationListDataContract
    {
        // The ids the aggregation holds (a video tutorial's portals).
        [DataMember]
        public Fenlalio.CommonLibrary.Collections.CustomList<long> ExistingAggregationIds { get; set; }

        // The aggregation of the ids of a list (what an adapter of the other generator version sends as the aggregation).
        public static implicit operator AggregationListDataContract(CustomListDataContract<long> ids)
        {
            return ids == null ? null : new AggregationListDataContract { ExistingAggregationIds = ids.Items };
        }
    }
}
