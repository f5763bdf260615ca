// Stand-in for the maker's framework: a translated text, one value per language.
namespace Fenlalio.CommonLibrary.SOA
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [Serializable]
    [CollectionDataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public class MultiLanguageDataContractValueCollection<T> : List<MultiLanguageDataContractValue<T>>
    {
    }
}
