/*
 * Holds a report parameter as read back from the service, with the same fourteen members as the
 * create form. These are the identity, prompt, type, required and multi-select flags, an optional
 * current value, the event wiring, an optional assembly, class and method triple, and permitted
 * values. It is a plain holder on EntityDataContract that the DataContractSerializer fills and
 * writes, and IExtensibleDataObject keeps unknown elements for a round trip. Its derived
 * ReportParameterDataContract is the element type of the ReportingParameters list in the
 * edit-model response.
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

namespace AlneDex.CommonBusiness.Services.Contracts.Common.Generated
{
    /// <summary>
    /// Data contract auto-generated for the base entity Vortal.CommonLibrary.Services.Contracts.Common.ReportParameter.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Common")]
    public class ReportParameterDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Unassigned fields keep their defaults: null for strings and references, false for the
        /// flags, 0 for _id.
        /// </summary>
        private string _name;
        
        private string _prompt;
        
        private string _type;
        
        /// <summary>
        /// The two flags are value types and so are written every time; an unset flag reads as
        /// false on the other side.
        /// </summary>
        private bool _isRequired;
        
        private bool _isMultiSelection;
        
        /// <summary>
        /// Optional member: a missing element leaves _value null, unlike the required members,
        /// whose absence makes deserialization throw.
        /// </summary>
        private string _value;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.EventActionDataContract _event;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract _eventLevel;
        
        private string _eventTarget;
        
        private string _assemblyLocation;
        
        private string _assemblyClass;
        
        private string _assemblyMethod;
        
        /// <summary>
        /// Permitted values come as a ParameterCUDListDataContract from the Batchinput contracts
        /// namespace; a missing element leaves this null.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterCUDListDataContract _permittedValues;
        
        private long _id;
        
        /// <summary>
        /// Marked NonSerialized so field-based serialization skips it; the DataContractSerializer
        /// uses the ExtensionData property to store and replay elements it did not recognise.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// No member sets Order, so elements go out in ordinal order: AssemblyClass,
        /// AssemblyLocation, AssemblyMethod, Event, EventLevel, EventTarget, Id, IsMultiSelection,
        /// IsRequired, Name, PermittedValues, Prompt, Type, Value. Renaming a member therefore
        /// changes both its element name and its position.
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
        
        /// <summary>
        /// EventTarget is required like Event and EventLevel, so all three must be present in
        /// incoming XML even when nil.
        /// </summary>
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
        
        /// <summary>
        /// Id is required and, being a long, is written as 0 when never assigned.
        /// </summary>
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
