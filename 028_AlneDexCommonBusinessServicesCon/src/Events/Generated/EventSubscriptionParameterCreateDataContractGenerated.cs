/*
 * Base data contract for creating a parameter of an event subscription: six field-backed members
 * and extension data, with no validation. The members are written after inherited ones in ordinal
 * alphabetical order: EventSubscriptionParametersId, Id, IsEmpty, Not, ParameterName,
 * ParameterValue.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;

    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// No Name is set, so this base contract is named after the class; the wrapper publishes
    /// EventSubscriptionParameterCreate.
    /// </summary>
    [Serializable]
    [DataContractAttribute(Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
    public class EventSubscriptionParameterCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The name is required; ParameterValue below is optional and arrives as null when its
        /// element is left out.
        /// </summary>
        string _parameterName;
        string _parameterValue;
        /// <summary>
        /// Not is a required bool with two states and is always present; IsEmpty is an optional
        /// Nullable&lt;bool&gt; with a third state, null, when its element is absent.
        /// </summary>
        bool _not;
        Nullable<bool> _isEmpty;
        /// <summary>
        /// Required even here: a create message without an Id element fails deserialization.
        /// </summary>
        long _id;        
        Nullable<long> _eventSubscriptionParametersId;
        /// <summary>
        /// [NonSerialized] keeps this field out of the formatter serialization that [Serializable]
        /// enables; DataContractSerializer reaches it only through ExtensionData.
        /// </summary>
        [NonSerializedAttribute]
        private ExtensionDataObject _extensionDataField;

        [DataMember(IsRequired = true)]
        public string ParameterName
        {
            get
            {
                return this._parameterName;
            }
            set
            {
                this._parameterName = value;
            }
        }
            
        [DataMember(IsRequired = false)]
        public string ParameterValue
        {
            get
            {
                return this._parameterValue;
            }
            set
            {
                this._parameterValue = value;
            }
        }
            
        [DataMember(IsRequired = true)]
        public bool Not
        {
            get
            {
                return this._not;
            }
            set
            {
                this._not = value;
            }
        }
            
        [DataMember(IsRequired = false)]
        public Nullable<bool> IsEmpty
        {
            get
            {
                return this._isEmpty;
            }
            set
            {
                this._isEmpty = value;
            }
        }
              
        [DataMember(IsRequired = true)]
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
            
        [DataMember(IsRequired = false)]
        public Nullable<long> EventSubscriptionParametersId
        {
            get
            {
                return this._eventSubscriptionParametersId;
            }
            set
            {
                this._eventSubscriptionParametersId = value;
            }
        }

        public ExtensionDataObject ExtensionData
        {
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
