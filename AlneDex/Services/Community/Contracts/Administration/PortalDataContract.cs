// Stand-in for the product's own code: the data contract PortalDataContract of the Community administration service, which no part ships (the members its callers read).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>A portal: its code and name.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public class PortalDataContract : EntityDataContract
    {
        /// <summary>
        /// Code comes first here while PortalCreateDataContract starts with Id; the order of the
        /// properties in the source sets no DataMember Order, so the serializer writes the members
        /// alphabetically in both.
        /// </summary>
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public long? MandatorySkinId { get; set; }

        [DataMember]
        public long? DefaultSkinId { get; set; }

        /// <summary>
        /// Markets are linked by id alone, in a CustomListDataContract of long, not by embedded
        /// market contracts.
        /// </summary>
        [DataMember]
        public CustomListDataContract<long> MarketsIds { get; set; }

        [DataMember]
        public MarketplaceConfigurationCUDListDataContract Marketplaces { get; set; }

        /// <summary>
        /// Not nullable here, unlike in PortalCreateDataContract, so a message without it leaves
        /// the type's default value.
        /// </summary>
        [DataMember]
        public BaseStateDataContract State { get; set; }

        [DataMember]
        public PortalTypeDataContract? Type { get; set; }

        [DataMember]
        public string MainCategorizationSystem { get; set; }

        [DataMember]
        public string PublicSearchCategorizationSystem { get; set; }

        [DataMember]
        public string DefaultCountryCode { get; set; }

        [DataMember]
        public bool? HasDefaultCountryCode { get; set; }

        /// <summary>
        /// Plain long, read as 0 when a message omits it.
        /// </summary>
        [DataMember]
        public long Id { get; set; }
    }
}
