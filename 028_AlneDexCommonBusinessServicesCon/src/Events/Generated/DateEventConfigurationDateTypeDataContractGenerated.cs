/*
 * Carries a date type entry as a WCF data contract with the same three required members as the
 * create contract. The accessors store and return their fields unchanged. Any payload missing
 * LovText, LovIdentifier or Id fails deserialization, and unrecognised elements are kept in
 * ExtensionData.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Events")]
    [System.SerializableAttribute()]
    public partial class DateEventConfigurationDateTypeDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private string _lovText;
        
        /// <summary>
        /// An int that is left unset is sent as 0; the element is still present, so IsRequired is
        /// met.
        /// </summary>
        private int _lovIdentifier;
        
        private long _id;

        /// <summary>
        /// NonSerialized keeps field-based formatters away from this field; IExtensibleDataObject
        /// gives the serializer access instead.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Written after Id and LovIdentifier because members sort alphabetically.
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
        /// Keeps unmatched incoming elements and writes them back out on reserialization.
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
