// Stand-in for the maker's framework: the parameters of a search of the translator's horizontal languages (words, name, code,
// order, rows).
namespace Fenlalio.Translator.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.Translator.Services.Contracts.Core")]
    public class HorizontalLanguageSearchQueryParametersDataContract
    {
        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public HorizontalLanguageSearchOrderParamDataContract? OrderParam { get; set; }

        // The rows asked for, counted from 1.
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }
    }
}
