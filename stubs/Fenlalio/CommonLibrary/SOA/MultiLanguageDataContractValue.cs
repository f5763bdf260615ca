// Stand-in for the maker's framework: one language's value of a translated text.
namespace Fenlalio.CommonLibrary.SOA
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public class MultiLanguageDataContractValue<T>
    {
        [DataMember]
        public string Language { get; set; }

        [DataMember]
        public T Value { get; set; }
    }
}
