// Stand-in for the product's own code: the data contract MarketUpdateDataContract of the Community administration service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// Holds the same twelve members, with the same names and types, as MarketDataContract, under
    /// the same contract namespace, so a read market can be copied member by member into an update;
    /// a member added to one class has no counterpart in the other until it is added there too.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public class MarketUpdateDataContract : EntityDataContract
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// A plain bool: a message that omits it deserializes as false, so an unsent value and not
        /// world wide look the same.
        /// </summary>
        [DataMember]
        public bool WorldWide { get; set; }

        [DataMember]
        public string DefaultLegalFrameworkUID { get; set; }

        /// <summary>
        /// Nullable, so an update can send no responsible user, which a plain long could not
        /// express.
        /// </summary>
        [DataMember]
        public long? ResponsibleUserId { get; set; }

        [DataMember]
        public AlneDex.Services.Community.Contracts.Common.ContactDataContract TechnicalSupportContact { get; set; }

        [DataMember]
        public AlneDex.Services.Community.Contracts.Common.ContactDataContract OperationalSupportContact { get; set; }

        [DataMember]
        public MarketCountryCUDListDataContract Countries { get; set; }

        [DataMember]
        public long? DefaultSkinId { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public BaseStateDataContract ActivationState { get; set; }

        [DataMember]
        public string Code { get; set; }
    }
}
