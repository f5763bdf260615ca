// Stand-in for the product's own code: a support-data item of the community services, named by the PaymentGateway Core contract's imports.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>
    /// Read-side shape of a legal framework item, sent back as QueryResult of
    /// BaseLegalFrameworkItemGetByIdResponseMessage. The DataContract namespace sets the XML
    /// namespace on the wire, so changing it breaks exchange with peers built against the current
    /// one.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.SupportData")]
    public class BaseLegalFrameworkItemDataContract : EntityDataContract, ISupportDataItemDataContract
    {

        [DataMember]
        public string BaseDescription { get; set; }

        [DataMember]
        public string BaseId { get; set; }

        [DataMember]
        public long? BaseLegalFrameworksId { get; set; }

        [DataMember]
        public string DefaultLanguage { get; set; }

        /// <summary>
        /// The create and update contracts for this item declare Description as a CustomList of
        /// MultiLanguageDataContractValue instead of this collection type, so the types differ
        /// between the read and write shapes.
        /// </summary>
        [DataMember]
        public MultiLanguageDataContractValueCollection<string> Description { get; set; }

        [DataMember]
        public bool Disabled { get; set; }

        [DataMember]
        public string ExternalID { get; set; }

        [DataMember]
        public string FenlalioId { get; set; }

        [DataMember]
        public long Id { get; set; }

        /// <summary>
        /// A three-state value, so null stays distinct from false, unlike the plain bool Disabled.
        /// </summary>
        [DataMember]
        public bool? IsFallback { get; set; }

        [DataMember]
        public string MappingID { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }
    }
}
