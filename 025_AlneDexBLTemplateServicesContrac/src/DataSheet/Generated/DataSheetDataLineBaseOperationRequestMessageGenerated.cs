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
    /// Class that represents the Generated DataSheetDataLineBaseOperationRequestMessage
    /// </summary>
    [MessageContract()]
    public class DataSheetDataLineBaseOperationRequestMessageGenerated : AlneDex.BLTemplate.Services.Contracts.DataSheet.DataSheetBaseRequestMessage, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Adds only a nullable container id to the base sheet request; a null value means no
        /// container was given.
        /// </summary>
        private Nullable<long> _dataContainerId;
        
        /// <summary>
        /// Redeclared at this level; this ExtensionData property hides the base class's member of
        /// the same name.
        /// </summary>
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Default Constructor without using RequestCaller and RequestInfo
        /// </summary>
        protected DataSheetDataLineBaseOperationRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the DataSheetDataLineBaseOperationRequestMessageGenerated class.
        /// </summary>
        public DataSheetDataLineBaseOperationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor for WCF usage only
        /// </summary>
        public DataSheetDataLineBaseOperationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Gets or sets the Identifier of the Line  in Excel that will be Updated
        /// </summary>
        [MessageBodyMember()]
        public Nullable<long> DataContainerId
        {
            get
            {
                return this._dataContainerId;
            }
            set
            {
                this._dataContainerId = value;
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
