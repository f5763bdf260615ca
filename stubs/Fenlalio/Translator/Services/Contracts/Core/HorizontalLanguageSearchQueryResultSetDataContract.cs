// Stand-in for the maker's framework: a horizontal language found by a search of the translator's horizontal languages.
namespace Fenlalio.Translator.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.Translator.Services.Contracts.Core")]
    public class HorizontalLanguageSearchQueryResultSetDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
