/*
 * Describes a series being created: a name, an alternate label, a required list of string values
 * and an optional second list, plus an Id. The DataContractSerializer reads and writes the
 * members; the class only stores them, builds on EntityDataContract and keeps unknown elements
 * through IExtensibleDataObject.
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
    public class SerieCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _name;
        
        private string _alternateLabel;
        
        /// <summary>
        /// Both lists start null; marking a list required only means its element must appear, so a
        /// nil list still passes.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _value;
        
        /// <summary>
        /// Optional second list: when missing from incoming XML, the field stays null, which a
        /// reader must tell apart from an empty list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _secondValue;
        
        /// <summary>
        /// Required long that is written as 0 when never assigned.
        /// </summary>
        private long _id;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// No member sets Order, so members are written in ordinal order: AlternateLabel, Id, Name,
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
