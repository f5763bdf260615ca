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
    /// Class that represents the Generated ContractNoticeExportPriceListToExcelRequestMessage
    /// </summary>
    [MessageContract()]
    public class ContractNoticeExportPriceListToExcelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// The identifiers below are plain strings, and the contract does not check them for null
        /// or format, so the service has to validate them itself.
        /// </summary>
        private string _questionnaireFileId;
        
        /// <summary>
        /// Sent next to ProcedureRequestReference; both are separate body members, and nothing here
        /// makes either one required.
        /// </summary>
        private string _procedureRequestUniqueIdentifier;
        
        private string _procedureRequestReference;
        
        /// <summary>
        /// A reference-type data contract from the common library, so it can be null when the
        /// caller picks no format; the contract supplies no default.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract _exportSaveFormat;
        
        /// <summary>
        /// Not a body member and never serialized; it serves only IExtensibleDataObject.
        /// </summary>
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Default Constructor without using RequestCaller and RequestInfo
        /// </summary>
        protected ContractNoticeExportPriceListToExcelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the ContractNoticeExportPriceListToExcelRequestMessageGenerated class.
        /// </summary>
        public ContractNoticeExportPriceListToExcelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor for WCF usage only
        /// </summary>
        public ContractNoticeExportPriceListToExcelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Gets or sets the questionnaire file id
        /// </summary>
        [MessageBodyMember()]
        public string QuestionnaireFileId
        {
            get
            {
                return this._questionnaireFileId;
            }
            set
            {
                this._questionnaireFileId = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the procedure request unique identifier
        /// </summary>
        [MessageBodyMember()]
        public string ProcedureRequestUniqueIdentifier
        {
            get
            {
                return this._procedureRequestUniqueIdentifier;
            }
            set
            {
                this._procedureRequestUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the procedure request reference
        /// </summary>
        [MessageBodyMember()]
        public string ProcedureRequestReference
        {
            get
            {
                return this._procedureRequestReference;
            }
            set
            {
                this._procedureRequestReference = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the export save format or <see cref="ExportFormatDataContract">check available types</see>.
        /// </summary>
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract ExportSaveFormat
        {
            get
            {
                return this._exportSaveFormat;
            }
            set
            {
                this._exportSaveFormat = value;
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
