/*
 * Generated base for the bidders-list export response, holding a list of error strings and the ID
 * of the exported document as WCF message body members. It has the same two members as
 * BiddersListExportToExcelRequestViewResponseMessageGenerated, and the derived
 * BiddersListExportResponseMessage adds none.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    ///Message Response Class
    ///Services contract: Award Service
    ///</summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class BiddersListExportResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until set; a response can carry errors and an ExportedDocId together, since nothing
        /// here excludes either.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _errorList;
        
        /// <summary>
        /// A long that stays 0 when the service never assigns it.
        /// </summary>
        private long _exportedDocId;

        /// <summary>
        ///To be used when serializing objects
        ///</summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ErrorList
        {
            get
            {
                return this._errorList;
            }
            set
            {
                this._errorList = value;
            }
        }

        /// <summary>
        ///UniqueId of the instance of the object
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long ExportedDocId
        {
            get
            {
                return this._exportedDocId;
            }
            set
            {
                this._exportedDocId = value;
            }
        }

        /// <summary>
        ///Implementation of IExtensibleDataObject interface
        ///</summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // Outside the message body, since it lacks MessageBodyMember.
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
        /// <summary>
        /// Public and parameterless so WCF can build the instance when reading a reply.
        /// </summary>
        public BiddersListExportResponseMessageGenerated()
        {
        }
    }
}
