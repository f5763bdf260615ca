// Stand-in for the maker's framework: one entry of a reference data list, whatever its kind (a currency, a time zone, a culture and a commercial term are ones with their own members).
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [KnownType(typeof(CurrencyRefDataDataContract))]
    [KnownType(typeof(TimeZoneRefDataDataContract))]
    [KnownType(typeof(CultureRefDataDataContract))]
    [KnownType(typeof(CommercialTermRefDataDataContract))]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.ReferenceData.Services.Contracts.Core")]
    public class ReferenceDataItemDataContract
    {
        // The stored entry's id (none before its first save).
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Version { get; set; }

        [DataMember]
        public string Norm { get; set; }

        [DataMember]
        public MultiLanguageDataContractValueCollection<string> Description { get; set; }

        // The language the entry was written in.
        [DataMember]
        public string DefaultLanguage { get; set; }

        [DataMember]
        public bool? IsActive { get; set; }
    }
}
