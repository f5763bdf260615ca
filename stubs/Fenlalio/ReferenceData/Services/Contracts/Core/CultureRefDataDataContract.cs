// Stand-in for the maker's framework: the data contract CultureRefDataDataContract, which no part ships: an entry of the cultures'
// list with its text as HTML.
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.ReferenceData.Services.Contracts.Core")]
    public class CultureRefDataDataContract : ReferenceDataItemDataContract
    {
        [DataMember]
        public MultiLanguageDataContractValueCollection<string> HtmlCode { get; set; }
    }
}
