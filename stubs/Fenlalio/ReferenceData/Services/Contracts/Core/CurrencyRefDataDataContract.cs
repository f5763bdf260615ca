// Stand-in for the maker's framework: the data contract Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract.
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The currency ref data on the wire: an entry of the currencies' list with its ISO number, decimals and sign.</summary>
    [Serializable]
    [DataContract]
    public class CurrencyRefDataDataContract : ReferenceDataItemDataContract
    {
        [DataMember]
        public string NumericCode { get; set; }

        [DataMember]
        public int? NumberOfDecimalDigits { get; set; }

        [DataMember]
        public MultiLanguageDataContractValueCollection<string> HtmlCode { get; set; }

        [DataMember]
        public bool? IsRepeated { get; set; }
    }
}
