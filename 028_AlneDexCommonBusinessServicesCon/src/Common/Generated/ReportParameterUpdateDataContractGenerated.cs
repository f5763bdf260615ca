/*
 * Carries a report parameter for an update, with the fourteen members of the create form plus a
 * required VersionNumber. Like the other forms, it only stores what the DataContractSerializer
 * reads or writes, inherits EntityDataContract and keeps unknown elements through
 * IExtensibleDataObject. Together with the create form it supplies the two type arguments of
 * ReportParameterCUDListDataContract. Because the two are separate types with duplicated members,
 * a change to one does not reach the other.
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
    public class ReportParameterUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Fields start at their defaults: null for strings and references, false for the flags, 0
        /// for _id and _versionNumber.
        /// </summary>
        private string _name;
        
        private string _prompt;
        
        private string _type;
        
        private bool _isRequired;
        
        private bool _isMultiSelection;
        
        /// <summary>
        /// Value is optional; when the element is missing, the field stays null rather than failing
        /// the read.
        /// </summary>
        private string _value;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.EventActionDataContract _event;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract _eventLevel;
        
        private string _eventTarget;
        
        private string _assemblyLocation;
        
        private string _assemblyClass;
        
        private string _assemblyMethod;
        
        /// <summary>
        /// Uses the Batchinput ParameterCUDListDataContract for permitted values; it is optional
        /// and stays null when absent.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterCUDListDataContract _permittedValues;
        
        private long _id;
        
        /// <summary>
        /// The one field the create form lacks; the wire contract requires it, and an unset value
        /// goes out as 0.
        /// </summary>
        private int _versionNumber;
        
        /// <summary>
        /// NonSerialized keeps this out of field-based serialization; the DataContractSerializer
        /// goes through ExtensionData instead.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Members without Order are written in ordinal order after any base members, so
        /// VersionNumber comes last: AssemblyClass, AssemblyLocation, AssemblyMethod, Event,
        /// EventLevel, EventTarget, Id, IsMultiSelection, IsRequired, Name, PermittedValues,
        /// Prompt, Type, Value, VersionNumber.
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
        
        /// <summary>
        /// Required on the wire; since bool is a value type, it is always present when this side
        /// writes, and its absence on read throws.
        /// </summary>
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
        /// Assembly location, class and method are each optional; a reader gets null for any that
        /// were not sent, with no rule tying the three together.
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
        
        /// <summary>
        /// Id and VersionNumber are both required; as value types they are written as 0 when never
        /// assigned, so the receiver cannot tell an explicit 0 from an unset value.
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
        
        /// <summary>
        /// Required int; a message built without setting it carries 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
