/*
 * Describes a report parameter being created, as carried by the DataContractSerializer. It holds a
 * name, prompt text, a type, flags for required and multi-select, an optional value, the event
 * wiring, an optional assembly, class and method triple, and permitted values. The class only
 * stores values; it inherits from EntityDataContract and implements IExtensibleDataObject so
 * unknown elements survive a round trip. The create, plain and update contracts for this entity
 * each declare the same fourteen members, and only the update one adds VersionNumber.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Contract.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Core.ValidationLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.UserContext;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Contract.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Core.ValidationLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.UserContext;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;

namespace AlneDex.CommonBusiness.Services.Contracts.Common.Generated
{
    /// <summary>
    /// Data contract auto-generated for the base entity Vortal.CommonLibrary.Services.Contracts.Common.ReportParameter.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Common")]
    public class ReportParameterCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// None of the fields has an initializer, so strings and object references start as null,
        /// both booleans as false and _id as 0 until set.
        /// </summary>
        private string _name;
        
        private string _prompt;
        
        private string _type;
        
        /// <summary>
        /// Value-type members are always written, so an unset flag goes out as false; on read,
        /// IsRequired makes a missing element fail deserialization.
        /// </summary>
        private bool _isRequired;
        
        private bool _isMultiSelection;
        
        /// <summary>
        /// Value is the only one of the first six members that may be missing from incoming XML;
        /// when it is, the field stays null.
        /// </summary>
        private string _value;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.EventActionDataContract _event;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract _eventLevel;
        
        private string _eventTarget;
        
        private string _assemblyLocation;
        
        private string _assemblyClass;
        
        private string _assemblyMethod;
        
        /// <summary>
        /// Typed as the ParameterCUDListDataContract from the Batchinput contracts namespace, not a
        /// list declared in this namespace; it is optional, so an absent element leaves it null.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterCUDListDataContract _permittedValues;
        
        /// <summary>
        /// Id is required on the wire even for a create, so if it is never assigned it is sent as
        /// 0.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// NonSerialized keeps this field out of field-based [Serializable] serialization; the
        /// DataContractSerializer reaches extension data through the IExtensibleDataObject property
        /// instead.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// IsRequired=true makes the DataContractSerializer throw on incoming XML that lacks this
        /// element, yet a null string is still accepted when written as a nil element. Members are
        /// written in ordinal alphabetical order after any base members: AssemblyClass,
        /// AssemblyLocation, AssemblyMethod, Event, EventLevel, EventTarget, Id, IsMultiSelection,
        /// IsRequired, Name, PermittedValues, Prompt, Type, Value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Prompt
        {
            get
            {
                return this._prompt;
            }
            set
            {
                this._prompt = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Type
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsRequired
        {
            get
            {
                return this._isRequired;
            }
            set
            {
                this._isRequired = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsMultiSelection
        {
            get
            {
                return this._isMultiSelection;
            }
            set
            {
                this._isMultiSelection = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }
        
        /// <summary>
        /// Event and EventLevel are required, so incoming XML without them fails to deserialize,
        /// though each may arrive as nil.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.EventActionDataContract Event
        {
            get
            {
                return this._event;
            }
            set
            {
                this._event = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract EventLevel
        {
            get
            {
                return this._eventLevel;
            }
            set
            {
                this._eventLevel = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string EventTarget
        {
            get
            {
                return this._eventTarget;
            }
            set
            {
                this._eventTarget = value;
            }
        }
        
        /// <summary>
        /// The three assembly members are optional and independent; nothing here forces them to be
        /// set together.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string AssemblyLocation
        {
            get
            {
                return this._assemblyLocation;
            }
            set
            {
                this._assemblyLocation = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string AssemblyClass
        {
            get
            {
                return this._assemblyClass;
            }
            set
            {
                this._assemblyClass = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string AssemblyMethod
        {
            get
            {
                return this._assemblyMethod;
            }
            set
            {
                this._assemblyMethod = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterCUDListDataContract PermittedValues
        {
            get
            {
                return this._permittedValues;
            }
            set
            {
                this._permittedValues = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
