#pragma warning disable 1591

namespace AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated
{
    /// <summary>
    /// Data Contract with generated code. Extends the Entity DataContract with all Attributes of an entity.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("cs2dcf", "18.1.0.0")]
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(global::AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventOwnerDataContract))]
    public partial class TimeEventOwnerDataContractGenerated : global::Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Same required owner type as the create form; the read and create forms share member
        /// names, so data maps between them field for field.
        /// </summary>
        private TimeEventOwnerTypeDataContract _type;
        
        /// <summary>
        /// Required on the wire; an empty string passes, only a missing element fails.
        /// </summary>
        private string _description;
        
        /// <summary>
        /// Required identifier of the owner record.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Excluded from binary serialization; used for data contract round-tripping only.
        /// </summary>
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Reference of the Time Event Owner Type Entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TimeEventOwnerTypeDataContract Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
        
        /// <summary>
        /// Attribute from the Time Event Owner Entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }
        
        /// <summary>
        /// Attribute from the Time Event Owner Entity.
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
            // Keeps unknown members from newer senders so they are written back unchanged.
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
    /// Data Contract class for TimeEventOwner Entity. Extended from a generated base class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("cs2dcf", "18.1.0.0")]
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TimeEventOwner", Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    public partial class TimeEventOwnerDataContract : global::AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated.TimeEventOwnerDataContractGenerated {
    }
}

#pragma warning restore 1591
