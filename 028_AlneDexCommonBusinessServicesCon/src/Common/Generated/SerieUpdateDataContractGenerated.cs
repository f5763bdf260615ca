/*
 * Carries a series for an update: the same name, alternate label, value lists and Id as the create
 * form, plus a required VersionNumber. It only stores what the DataContractSerializer writes or
 * reads, builds on EntityDataContract and keeps unknown elements through IExtensibleDataObject.
 * SerieCUDListDataContract pairs it with the create form.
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
    public class SerieUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Unset fields keep their defaults: null for strings and lists, 0 for _id and
        /// _versionNumber.
        /// </summary>
        private string _name;
        
        private string _alternateLabel;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _value;
        
        /// <summary>
        /// SecondValue is optional; if it is absent from incoming XML, it stays null.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _secondValue;
        
        private long _id;
        
        /// <summary>
        /// Present only in the update form; required, and sent as 0 when never set.
        /// </summary>
        private int _versionNumber;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Wire order is ordinal: AlternateLabel, Id, Name, SecondValue, Value, VersionNumber.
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
        
        /// <summary>
        /// Id and VersionNumber are value types, so writing always emits them, and reading without
        /// either element throws because both are required.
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
