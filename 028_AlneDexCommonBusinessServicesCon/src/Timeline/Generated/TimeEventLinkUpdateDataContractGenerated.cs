#pragma warning disable 1591

namespace AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated
{
    /// <summary>
    /// Data Contract with generated code. Extends the Entity DataContract with all Attributes of an entity.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("cs2dcf", "18.1.0.0")]
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(global::AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventLinkUpdateDataContract))]
    public partial class TimeEventLinkUpdateDataContractGenerated : global::Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Same optional link fields as the read form; a null here is omitted from the message, not
        /// sent as an empty value.
        /// </summary>
        private string _link1;
        
        /// <summary>
        /// Optional; sending null may be read by the service as clearing the link, depending on how
        /// it applies updates.
        /// </summary>
        private string _link2;
        
        /// <summary>
        /// Optional like the other two links, with no check on content or length in this contract.
        /// </summary>
        private string _link3;
        
        /// <summary>
        /// Required; identifies which link record the update targets, so it must match an existing
        /// record on the service side.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Required version number that the read form lacks; it travels with the update so the
        /// service can compare it with the stored version.
        /// </summary>
        private int _versionNumber;
        
        /// <summary>
        /// Excluded from binary serialization; round-trips unknown data contract members only.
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
        /// Attribute from the Business Entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber
        {
            get
            {
                return this._versionNumber;
            }
            set
            {
                this._versionNumber = value;
            }
        }
        
        /// <summary>
        /// The extension data object reference to the Data Contract. Used for Serialization/Deserialization.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // Carries members added by a newer schema, so an older client echoing this object back
            // does not lose them.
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
    /// Data Contract class for TimeEventLinkUpdate Entity. Extended from a generated base class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("cs2dcf", "18.1.0.0")]
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TimeEventLinkUpdate", Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    public partial class TimeEventLinkUpdateDataContract : global::AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated.TimeEventLinkUpdateDataContractGenerated {
    }
}

#pragma warning restore 1591
