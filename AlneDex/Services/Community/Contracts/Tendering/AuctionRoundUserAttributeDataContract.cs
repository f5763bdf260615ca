// Stand-in for the product's own code: the data contract AuctionRoundUserAttributeDataContract of the Community tendering service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// One user attribute of an auction round, member for member the same as the description
    /// attribute contract apart from AuctionRoundIdId. It derives from EntityDataContract, whose
    /// data members serialize before these.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tendering")]
    public class AuctionRoundUserAttributeDataContract : EntityDataContract
    {
        [DataMember]
        public string AssemblyClass { get; set; }

        [DataMember]
        public string AssemblyLocation { get; set; }

        [DataMember]
        public string AssemblyMethod { get; set; }

        /// <summary>
        /// This link is nullable, unlike the plain long Id and MetaUserAttributeId, which read 0
        /// when unset.
        /// </summary>
        [DataMember]
        public long? AuctionRoundIdId { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.EventActionDataContract? Event { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract? EventLevel { get; set; }

        [DataMember]
        public string EventTarget { get; set; }

        [DataMember]
        public long Id { get; set; }

        /// <summary>
        /// Neither flag is nullable, so unset flags reach the receiver as false.
        /// </summary>
        [DataMember]
        public bool IsMultiSelection { get; set; }

        [DataMember]
        public bool IsRequired { get; set; }

        [DataMember]
        public string Key { get; set; }

        /// <summary>
        /// No DataMember sets an Order, so DataContractSerializer writes these members
        /// alphabetically, and renaming a property changes both its element name and its position.
        /// </summary>
        [DataMember]
        public string LimitedValues { get; set; }

        [DataMember]
        public long MetaUserAttributeId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}
