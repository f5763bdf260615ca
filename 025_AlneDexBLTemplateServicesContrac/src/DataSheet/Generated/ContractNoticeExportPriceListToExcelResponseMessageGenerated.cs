namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using System;
    using System.CodeDom.Compiler;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using AlneDex.Services.Marketplace.Enumerations.Sheet;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    
    
    /// <summary>
    /// Class that represents the Generated ContractNoticeExportPriceListToExcelResponseMessage
    /// </summary>
    [MessageContract()]
    public class ContractNoticeExportPriceListToExcelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Defaults to false, so an unset reply looks like an error-free export; the file id and
        /// URI may still be null.
        /// </summary>
        private bool _errorsDuringExport;
        
        /// <summary>
        /// The URI and the id are separate strings, and nothing here keeps them consistent with
        /// each other.
        /// </summary>
        private string _exportedFileUri;
        
        private string _exportedFileId;
        
        private string _errorMessage;
        
        /// <summary>
        /// Never serialized or sent; it exists for IExtensibleDataObject alone.
        /// </summary>
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Gets or sets a value indicating whether errors occurred during the export
        /// </summary>
        [MessageBodyMember()]
        public bool ErrorsDuringExport
        {
            get
            {
                return this._errorsDuringExport;
            }
            set
            {
                this._errorsDuringExport = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the exported file uri
        /// </summary>
        [MessageBodyMember()]
        public string ExportedFileUri
        {
            get
            {
                return this._exportedFileUri;
            }
            set
            {
                this._exportedFileUri = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the exported file id
        /// </summary>
        [MessageBodyMember()]
        public string ExportedFileId
        {
            get
            {
                return this._exportedFileId;
            }
            set
            {
                this._exportedFileId = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ErrorMessage
        /// </summary>
        [MessageBodyMember()]
        public string ErrorMessage
        {
            get
            {
                return this._errorMessage;
            }
            set
            {
                this._errorMessage = value;
            }
        }
        
        /// <summary>
        /// Gets or sets an structure that contains extra data.
        /// </summary>
        public ExtensionDataObject ExtensionData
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
