/*
 * Base data contract for a parameter of an event subscription, matching the create contract member
 * for member. A received object needs ParameterName, Not and Id elements; ParameterValue, IsEmpty
 * and EventSubscriptionParametersId may be omitted and then read as null. No property does more
 * than store or return its field.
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
    /// EventSubscriptionParameter.
    /// </summary>
    [Serializable]
    [DataContractAttribute(Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
    public class EventSubscriptionParameterDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        string _parameterName;
        string _parameterValue;
        /// <summary>
        /// Example: XML with Not set to false and no IsEmpty element yields Not false and IsEmpty
        /// null, while dropping the Not element instead makes deserialization fail.
        /// </summary>
        bool _not;
        Nullable<bool> _isEmpty;
        long _id;        
        /// <summary>
        /// Nullable&lt;long&gt;: null when the element is absent, which is distinct from an
        /// explicit 0.
        /// </summary>
        Nullable<long> _eventSubscriptionParametersId;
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

        /// <summary>
        /// Unknown elements from a received parameter land here and go back out if the object is
        /// serialized again, so passing the object on keeps them.
        /// </summary>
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
