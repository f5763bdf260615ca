#pragma warning disable 1591

namespace AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated
{
    /// <summary>
    /// Data Contract with generated code. Extends the Entity DataContract with all Attributes of an entity.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("cs2dcf", "18.1.0.0")]
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(global::AlneDex.CommonBusiness.Services.Contracts.Timeline.TimeEventOwnerCreateDataContract))]
    public partial class TimeEventOwnerCreateDataContractGenerated : global::Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Required reference to the owner type; a message with this element missing is rejected
        /// when deserialized, though an explicit nil is still possible.
        /// </summary>
        private TimeEventOwnerTypeDataContract _type;
        
        /// <summary>
        /// Required; unlike the link fields, the owner description must be present in every create
        /// message.
        /// </summary>
        private string _description;
        
        /// <summary>
        /// Required even on create, so the sender must supply a value; zero is not rejected by this
        /// contract.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Not part of binary serialization; used only by the data contract serializer for unknown
        /// members.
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
            // Preserves elements this version does not understand across a read and re-send.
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
    /// Data Contract class for TimeEventOwnerCreate Entity. Extended from a generated base class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("cs2dcf", "18.1.0.0")]
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TimeEventOwnerCreate", Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    public partial class TimeEventOwnerCreateDataContract : global::AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated.TimeEventOwnerCreateDataContractGenerated {
    }
    
    /// <summary>
    /// Data Contract class for list of CUD Data Contracts for the TimeEventOwnerCreate and TimeEventOwnerUpdate entities.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("cs2dcf", "18.1.0.0")]
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    public partial class TimeEventOwnerCUDListDataContract : global::Fenlalio.CommonLibrary.SOA.CUDListDataContract<TimeEventOwnerCreateDataContract, TimeEventOwnerUpdateDataContract> {
    }
}

#pragma warning restore 1591
