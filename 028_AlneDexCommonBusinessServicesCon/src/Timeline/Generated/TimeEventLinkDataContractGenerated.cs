#pragma warning disable 1591

namespace AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated
{
    /// <summary>
    /// Data Contract with generated code. Extends the Entity DataContract with all Attributes of an entity.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("cs2dcf", "18.1.0.0")]
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(global::AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventLinkDataContract))]
    public partial class TimeEventLinkDataContractGenerated : global::Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Serialized as an optional member, so a null link is left out of the message and reads
        /// back as null on the receiving side.
        /// </summary>
        private string _link1;
        
        /// <summary>
        /// Optional like Link1; the three links are independent slots, and no ordering or
        /// uniqueness among them is enforced here.
        /// </summary>
        private string _link2;
        
        /// <summary>
        /// Optional like the other links; nothing in this contract checks that the values are
        /// well-formed addresses.
        /// </summary>
        private string _link3;
        
        /// <summary>
        /// Marked required, so a message without an Id element fails deserialization; a value of
        /// zero is still accepted at this level.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Kept out of binary serialization because ExtensionDataObject is not serializable; it
        /// only round-trips unknown members for DataContractSerializer.
        /// </summary>
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Attribute from the Time Event Link Entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Link1
        {
            get
            {
                return this._link1;
            }
            set
            {
                this._link1 = value;
            }
        }
        
        /// <summary>
        /// Attribute from the Time Event Link Entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Link2
        {
            get
            {
                return this._link2;
            }
            set
            {
                this._link2 = value;
            }
        }
        
        /// <summary>
        /// Attribute from the Time Event Link Entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Link3
        {
            get
            {
                return this._link3;
            }
            set
            {
                this._link3 = value;
            }
        }
        
        /// <summary>
        /// Attribute from the Time Event Link Entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        /// <summary>
        /// The extension data object reference to the Data Contract. Used for Serialization/Deserialization.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // Holds elements from a newer schema that this type does not know, so they survive a
            // read-then-write round trip instead of being dropped.
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}

namespace AlneDex.CommonBusiness.Services.Contracts.Timeline
{
    /// <summary>
    /// Data Contract class for TimeEventLink Entity. Extended from a generated base class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("cs2dcf", "18.1.0.0")]
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TimeEventLink", Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    public partial class TimeEventLinkDataContract : global::AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated.TimeEventLinkDataContractGenerated {
    }
}

#pragma warning restore 1591
