// Stand-in for the maker's framework: a query built with the query builder: its text and the columns of its result.
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Querybuilder")]
    public class QueryDataContract
    {
        [DataMember]
        public string QuerySQL { get; set; }

        [DataMember]
        public List<QueryResultColumnDataContract> ResultColumns { get; set; }
    }
}
