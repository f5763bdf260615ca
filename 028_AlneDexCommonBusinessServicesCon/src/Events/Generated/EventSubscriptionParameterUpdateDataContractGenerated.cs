/*
 * Base data contract for updating a parameter: the create contract's six members plus a required
 * int VersionNumber, stored without checks. Ordinal alphabetical order puts VersionNumber last on
 * the wire: EventSubscriptionParametersId, Id, IsEmpty, Not, ParameterName, ParameterValue,
 * VersionNumber.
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
    /// EventSubscriptionParameterUpdate.
    /// </summary>
    [Serializable]
    [DataContractAttribute(Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
    public class EventSubscriptionParameterUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        string _parameterName;
        string _parameterValue;
        /// <summary>
        /// Not must be sent and can only be true or false; IsEmpty may be dropped and is then null,
        /// so the two flags cannot stand in for each other.
        /// </summary>
        bool _not;
        Nullable<bool> _isEmpty;
        long _id;        
        Nullable<long> _eventSubscriptionParametersId;
        /// <summary>
        /// The one member the create contract lacks; it is a required int, so a received update
        /// without it fails, and one built in code holds 0 until it is set.
        /// </summary>
        int _versionNumber;
        /// <summary>
        /// [NonSerialized] keeps this field out of the formatter serialization that [Serializable]
        /// enables; DataContractSerializer uses ExtensionData for it instead.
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
              
        /// <summary>
        /// Required; nothing here checks Id against VersionNumber or checks for positive values.
        /// </summary>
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
            
        [DataMember(IsRequired = true)]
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
