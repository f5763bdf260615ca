// Stand-in for the maker's framework: the ids added to, kept in and removed from an aggregation.
namespace Fenlalio.CommonLibrary.SOA
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public class AggregationListDataContract
    {
    }
}
