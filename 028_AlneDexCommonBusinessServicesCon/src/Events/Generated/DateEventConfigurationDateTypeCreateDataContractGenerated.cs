/*
 * Carries a date type entry in create requests as a WCF data contract with three required members:
 * LovText, LovIdentifier and Id. The properties only read and write their fields. The
 * DataContractSerializer rejects payloads that lack any of these members, and it keeps unknown
 * elements in ExtensionData.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Events")]
    [System.SerializableAttribute()]
    public partial class DateEventConfigurationDateTypeCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Required but still a string, so an explicit nil element deserializes to null.
        /// </summary>
        private string _lovText;
        
        private int _lovIdentifier;
        
        private long _id;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Members are written alphabetically: Id, LovIdentifier, LovText. The same names and types
        /// recur in the read and update date type contracts.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LovText
        {
            get
            {
                return _lovText;
            }
            set
            {
                _lovText = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int LovIdentifier
        {
            get
            {
                return _lovIdentifier;
            }
            set
            {
                _lovIdentifier = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// Holds incoming elements that matched no member, for writing back on reserialization.
        /// </summary>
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
