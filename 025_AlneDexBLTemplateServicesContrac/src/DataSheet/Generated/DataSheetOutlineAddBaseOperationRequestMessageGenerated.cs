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
    /// Class that represents the Generated DataSheetOutlineAddBaseOperationRequestMessage
    /// </summary>
    [MessageContract()]
    public class DataSheetOutlineAddBaseOperationRequestMessageGenerated : DataSheetDataLineAddBaseOperationRequestMessage, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// The three flags are Nullable bool so that null can mean "not specified", which is
        /// distinct from false; the service has to pick the default.
        /// </summary>
        private Nullable<bool> _questionIsEditable;
        
        private Nullable<bool> _questionIsRemovable;
        
        private Nullable<bool> _questionIsVisible;
        
        /// <summary>
        /// Private to this level and hiding the base ExtensionData; it never travels in the body.
        /// </summary>
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Default Constructor without using RequestCaller and RequestInfo
        /// </summary>
        protected DataSheetOutlineAddBaseOperationRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the DataSheetOutlineAddBaseOperationRequestMessageGenerated class.
        /// </summary>
        public DataSheetOutlineAddBaseOperationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor for WCF usage only
        /// </summary>
        public DataSheetOutlineAddBaseOperationRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Gets or sets the Question Outline is editable.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<bool> QuestionIsEditable
        {
            get
            {
                return this._questionIsEditable;
            }
            set
            {
                this._questionIsEditable = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the Question Outline is Removable.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<bool> QuestionIsRemovable
        {
            get
            {
                return this._questionIsRemovable;
            }
            set
            {
                this._questionIsRemovable = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the Question Outline is Visible.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<bool> QuestionIsVisible
        {
            get
            {
                return this._questionIsVisible;
            }
            set
            {
                this._questionIsVisible = value;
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
