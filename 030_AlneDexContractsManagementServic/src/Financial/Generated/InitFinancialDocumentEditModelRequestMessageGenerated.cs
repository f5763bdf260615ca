#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Financial.Generated
{
    
    
    /// <summary>
    /// InitFinancialDocumentEditModelRequestMessageDataContract
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class InitFinancialDocumentEditModelRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null means no identifier was sent; the type lets a missing value travel distinctly from
        /// zero, so callers must check HasValue before reading it.
        /// </summary>
        private global::System.Nullable<long> _id;
        
        /// <summary>
        /// Null, true and false are three distinct states here; a missing flag is not the same as
        /// false and should not be collapsed with it.
        /// </summary>
        private global::System.Nullable<bool> _enteredAsBuyer;
        
        /// <summary>
        /// Kept separate from the buyer flag, so both or neither may be set; nothing in this class
        /// enforces that only one is true.
        /// </summary>
        private global::System.Nullable<bool> _enteredAsSupplier;
        
        /// <summary>
        /// Carried as a plain string with no check; null or empty passes through unchanged to
        /// whatever reads it.
        /// </summary>
        private string _controllerInitActionName;
        
        /// <summary>
        /// Marked non-serialized so the binary formatter skips it; the data contract serializer
        /// fills it through the ExtensionData property instead.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField = null;
        
        /// <summary>
        /// Protected constructor for InitFinancialDocumentEditModelRequestMessageDataContract.
        /// </summary>
        protected InitFinancialDocumentEditModelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Constructor for InitFinancialDocumentEditModelRequestMessageDataContract.
        /// </summary>
        /// <param name="reqCaller">object that contains all the needed information about the caller</param>
        public InitFinancialDocumentEditModelRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor for InitFinancialDocumentEditModelRequestMessageDataContract.
        /// </summary>
        /// <param name="reqInfo">object that contains all metadata information</param>
        public InitFinancialDocumentEditModelRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Property that represents Id
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<long> Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        /// <summary>
        /// Property that represents EnteredAsBuyer
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<bool> EnteredAsBuyer
        {
            get
            {
                return this._enteredAsBuyer;
            }
            set
            {
                this._enteredAsBuyer = value;
            }
        }
        
        /// <summary>
        /// Property that represents EnteredAsSupplier
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::System.Nullable<bool> EnteredAsSupplier
        {
            get
            {
                return this._enteredAsSupplier;
            }
            set
            {
                this._enteredAsSupplier = value;
            }
        }
        
        /// <summary>
        /// Property that represents ControllerInitActionName
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName
        {
            get
            {
                return this._controllerInitActionName;
            }
            set
            {
                this._controllerInitActionName = value;
            }
        }
        
        /// <summary>
        /// ExtensionDataObject Property that represents serialized data that is not recognized by this version of contract
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                // Returns members the receiving side did not recognise, so they survive a
                // read-modify-send round trip instead of being dropped.
                return this._extensionDataField;
            }
            set
            {
                // Overwriting this discards any unrecognised members held from an earlier message.
                this._extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.ContractsManagement.Services.Contracts.Financial
{
    
    
    /// <summary>
    /// InitFinancialDocumentEditModelRequestMessageDataContract
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class InitFinancialDocumentEditModelRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Financial.Generated.InitFinancialDocumentEditModelRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected constructor for InitFinancialDocumentEditModelRequestMessageDataContract.
        /// </summary>
        protected InitFinancialDocumentEditModelRequestMessage()
        {
        }
        
        /// <summary>
        /// Constructor for InitFinancialDocumentEditModelRequestMessageDataContract.
        /// </summary>
        /// <param name="reqCaller">object that contains all the needed information about the caller</param>
        public InitFinancialDocumentEditModelRequestMessage(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor for InitFinancialDocumentEditModelRequestMessageDataContract.
        /// </summary>
        /// <param name="reqInfo">object that contains all metadata information</param>
        public InitFinancialDocumentEditModelRequestMessage(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
#pragma warning restore 1591
