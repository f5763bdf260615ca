/*
 * Carries a date type entry in update requests as a WCF data contract: the three members of the
 * create contract plus VersionNumber, all of them required. The accessors only read and write
 * their fields. The DataContractSerializer throws when any element is missing, and it parks
 * unknown elements in ExtensionData.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Events")]
    [System.SerializableAttribute()]
    public partial class DateEventConfigurationDateTypeUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private string _lovText;
        
        /// <summary>
        /// No accessor limits this value; any int, including 0 from an unset instance, is sent as
        /// is.
        /// </summary>
        private int _lovIdentifier;
        
        private long _id;
        
        private int _versionNumber;

        /// <summary>
        /// NonSerialized, so only the IExtensibleDataObject path uses this field.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required; an explicit nil element still satisfies the check and yields null.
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
        /// A required int that sorts last, giving the wire order Id, LovIdentifier, LovText,
        /// VersionNumber; an update built in code without setting it sends 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber
        {
            get
            {
                return _versionNumber;
            }
            set
            {
                _versionNumber = value;
            }
        }

        /// <summary>
        /// Holds incoming elements that matched no member so they are written back on
        /// reserialization.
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
