/*
 * Generated base for the response to the bidders-list export view request, returning an error list
 * and the exported document's ID as WCF body members on top of ResponseMessageDataContract. Its
 * members match BiddersListExportResponseMessageGenerated exactly, and
 * BiddersListExportToExcelRequestViewResponseMessage adds nothing.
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
    public class BiddersListExportToExcelRequestViewResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until assigned; no empty list is created, so readers must test for null before
        /// enumerating.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _errorList;
        
        /// <summary>
        /// Zero when the service leaves it unset.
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
            // Not a body member, so the message body does not include it.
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
        /// Public and parameterless so WCF can create the reply object.
        /// </summary>
        public BiddersListExportToExcelRequestViewResponseMessageGenerated()
        {
        }
    }
}
