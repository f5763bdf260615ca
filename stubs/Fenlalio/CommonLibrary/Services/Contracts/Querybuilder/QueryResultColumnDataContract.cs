// Stand-in for the maker's framework: a column of a custom query result.
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Querybuilder")]
    public class QueryResultColumnDataContract
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Label { get; set; }
    }
}
