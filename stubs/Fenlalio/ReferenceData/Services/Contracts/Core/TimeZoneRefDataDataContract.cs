// Stand-in for the maker's framework: the data contract TimeZoneRefDataDataContract, which no part ships: an entry of the time
// zones' list with its text as HTML.
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.ReferenceData.Services.Contracts.Core")]
    public class TimeZoneRefDataDataContract : ReferenceDataItemDataContract
    {
        [DataMember]
        public MultiLanguageDataContractValueCollection<string> HtmlCode { get; set; }
    }
}
