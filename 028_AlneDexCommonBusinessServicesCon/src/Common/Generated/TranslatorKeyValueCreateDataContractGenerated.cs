/*
 * Describes a translator key-value entry being created: a translator key, a replacement key, a
 * default value, an Id and an optional nullable link Id. Every member except Id is optional, so
 * incoming XML may omit them and the fields stay null. The class only stores values for the
 * DataContractSerializer, on top of EntityDataContract, with IExtensibleDataObject keeping unknown
 * elements.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Contract.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Core.ValidationLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.UserContext;
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Contract.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Core.ValidationLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.UserContext;

namespace AlneDex.CommonBusiness.Services.Contracts.Common.Generated
{
    /// <summary>
    /// Data contract auto-generated for the base entity Vortal.CommonLibrary.Services.Contracts.Config.TranslatorKeyValue.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonbusiness/Common")]
    public class TranslatorKeyValueCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _translatorKey;
        
        private string _replacementKey;
        
        private string _defaultValue;
        
        private long _id;
        
        /// <summary>
        /// Nullable long so that "no value" can be told apart from 0; null is written as a nil
        /// element, and a missing element leaves it null.
        /// </summary>
        private System.Nullable<long> _businessEventLabelTranslatorKeyValuesId;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Members are written in ordinal order: BusinessEventLabelTranslatorKeyValuesId,
        /// DefaultValue, Id, ReplacementKey, TranslatorKey.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string TranslatorKey
        {
            get
            {
                return this._translatorKey;
            }
            set
            {
                this._translatorKey = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ReplacementKey
        {
            get
            {
                return this._replacementKey;
            }
            set
            {
                this._replacementKey = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DefaultValue
        {
            get
            {
                return this._defaultValue;
            }
            set
            {
                this._defaultValue = value;
            }
        }
        
        /// <summary>
        /// The only required member; as a long, it is written as 0 when never assigned.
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> BusinessEventLabelTranslatorKeyValuesId
        {
            get
            {
                return this._businessEventLabelTranslatorKeyValuesId;
            }
            set
            {
                this._businessEventLabelTranslatorKeyValuesId = value;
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
