/*
 * Holds a series as read back from the service: its name, alternate label, a required list of
 * string values, an optional second list and its Id. The type only stores what the
 * DataContractSerializer writes or reads. It inherits from EntityDataContract and keeps unmapped
 * elements through IExtensibleDataObject for round trips.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Contract.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Core.ValidationLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.UserContext;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Contract.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Core.ValidationLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.UserContext;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Common.Generated
{
    /// <summary>
    /// Data contract auto-generated for the base entity Vortal.CommonLibrary.Services.Contracts.Common.Serie.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Common")]
    public class SerieDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Fields have no initializers: strings and lists start null and _id starts at 0.
        /// </summary>
        private string _name;
        
        private string _alternateLabel;
        
        /// <summary>
        /// Value must appear in incoming XML, yet it may be nil, so readers still have to handle
        /// null.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _value;
        
        /// <summary>
        /// The only optional member; a missing element leaves it null.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _secondValue;
        
        private long _id;
        
        /// <summary>
        /// Excluded from field-based serialization; the DataContractSerializer stores unknown
        /// elements through ExtensionData instead.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Elements are written in ordinal order after any base members: AlternateLabel, Id, Name,
        /// SecondValue, Value.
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
        public string AlternateLabel
        {
            get
            {
                return this._alternateLabel;
            }
            set
            {
                this._alternateLabel = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> Value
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SecondValue
        {
            get
            {
                return this._secondValue;
            }
            set
            {
                this._secondValue = value;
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
