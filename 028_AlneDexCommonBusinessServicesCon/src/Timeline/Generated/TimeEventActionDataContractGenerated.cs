namespace AlneDex.CommonBusiness.Services.Contracts.Timeline.Generated
{


    /// <summary>
    /// Data contract generated for TimeEventAction Read operations
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Timeline")]
    [System.SerializableAttribute()]
    public class TimeEventActionDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Marked NonSerialized so binary serialization skips the unknown members kept for
        /// round-tripping; only DataContractSerializer fills and writes this field.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private TimeEventActionOptionDataContract ActionField;
        
        private TimeEventActionTypeDataContract TypeField;

        /// <summary>
        /// Required on the wire, but IsRequired only demands the element be present, so a null or
        /// empty string can still arrive.
        /// </summary>
        private string TimeScaleField;

        /// <summary>
        /// Required like the other members; the value is passed along as text and nothing here
        /// checks it.
        /// </summary>
        private string CallBackJavaScriptFunctionField;

        /// <summary>
        /// Required on the wire, so a message without Id fails to deserialize instead of defaulting
        /// to zero.
        /// </summary>
        private long IdField;

#region Fields
/// <summary>
		/// The action that will be triggered, every time a time event changes state.
		/// </summary>
#endregion
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TimeEventActionOptionDataContract Action
        {
            get
            {
                return this.ActionField;
            }
            set
            {
				this.ActionField = value;
            }
        }
#region Fields
/// <summary>
		/// The type of action that will be triggered, every time a time event changes state.
		/// </summary>
#endregion
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TimeEventActionTypeDataContract Type
        {
            get
            {
                return this.TypeField;
            }
            set
            {
				this.TypeField = value;
            }
        }
#region Fields
/// <summary>
		/// The time scale that will determine how the time event is represented.
		/// </summary>
#endregion
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string TimeScale
        {
            get
            {
                return this.TimeScaleField;
            }
            set
            {
                this.TimeScaleField = value;
            }
        }
#region Fields
/// <summary>
		/// The javaScript function that will be executed when the action is triggered.
		/// </summary>
#endregion
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CallBackJavaScriptFunction
        {
            get
            {
                return this.CallBackJavaScriptFunctionField;
            }
            set
            {
				this.CallBackJavaScriptFunctionField = value;
            }
        }
#region Fields
/// <summary>
		/// Unique identifier of the entity's instance.
		/// </summary>
#endregion
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return this.IdField;
            }
            set
            {
				this.IdField = value;
            }
        }
        
        /// <summary>
        /// Holds members from newer senders that this contract does not know, so they are written
        /// back unchanged when the object is sent on.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }
}
