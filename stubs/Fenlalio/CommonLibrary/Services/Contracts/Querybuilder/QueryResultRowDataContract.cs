// Stand-in for the maker's framework: a row of a custom query result.
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Querybuilder")]
    public class QueryResultRowDataContract
    {
        // The row's values, in the order of the query's columns.
        [DataMember]
        public System.Collections.Generic.List<string> Values { get; set; }
    }
}
