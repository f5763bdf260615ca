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
    /// Class that represents the Generated DataSheetDataLineAddBaseOperationRequestMessage
    /// </summary>
    [MessageContract()]
    public class DataSheetDataLineAddBaseOperationRequestMessageGenerated : DataSheetDataLineBaseOperationRequestMessage, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// The id the new line is tied to, so later operations can refer back to it; being a
        /// string, it may be null.
        /// </summary>
        private string _referenceIdentifier;
        
        /// <summary>
        /// Identifies the existing line that receives the new one; null leaves the parent
        /// unspecified, and nothing here rejects that.
        /// </summary>
        private string _referenceParentIdentifier;
        
        /// <summary>
        /// Hides the ExtensionData members of the classes it derives from; only this level's
        /// property is seen through the derived type.
        /// </summary>
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Default Constructor without using RequestCaller and RequestInfo
        /// </summary>
        protected DataSheetDataLineAddBaseOperationRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the DataSheetDataLineAddBaseOperationRequestMessageGenerated class.
        /// </summary>
        public DataSheetDataLineAddBaseOperationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor for WCF usage only
        /// </summary>
        public DataSheetDataLineAddBaseOperationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Gets or sets the Identifier of the current Line  on Excel when we are Adding a Line
        /// This new Line will be "associated" with this identifier to be able to use it as reference in certains operations like "Add Comment"
        /// </summary>
        [MessageBodyMember()]
        public string ReferenceIdentifier
        {
            get
            {
                return this._referenceIdentifier;
            }
            set
            {
                this._referenceIdentifier = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a Identifier of the Line on Excel that will Have the new Line Added.
        /// </summary>
        [MessageBodyMember()]
        public string ReferenceParentIdentifier
        {
            get
            {
                return this._referenceParentIdentifier;
            }
            set
            {
                this._referenceParentIdentifier = value;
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
