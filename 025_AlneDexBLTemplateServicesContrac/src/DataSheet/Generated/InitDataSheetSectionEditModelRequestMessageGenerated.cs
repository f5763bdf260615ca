/*
 * Holds the input of a WCF request message: an optional business item outline id, a reference
 * parent line string, an optional data container id and a controller init action name, each as its
 * own body part behind a plain pass-through property. The public constructors forward either an
 * IRequestCaller or a RequestMessageInfo to the matching RequestMessageDataContract constructor.
 * The base therefore receives the caller or info before any body property can be assigned.
 * InitDataSheetSectionEditModelRequestMessage extends the class and redeclares the same three
 * constructors, because C# does not inherit constructors.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitDataSheetSectionEditModelRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Nullable so that an absent id can be told apart from zero. Nothing here checks that this
        /// id and DataContainerId belong together.
        /// </summary>
        private System.Nullable<long> _businessItemOutlineId;
        
        private string _referenceParentLine;
        
        private System.Nullable<long> _dataContainerId;
        
        /// <summary>
        /// Free text passed through unchanged; null and empty strings are both accepted.
        /// </summary>
        private string _controllerInitActionName;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected so that outside code cannot build a request without a caller or info object,
        /// while derived classes can still chain to a parameterless constructor.
        /// </summary>
        protected InitDataSheetSectionEditModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitDataSheetSectionEditModelRequestMessage" /> class.
        /// </summary>
        /// <param name="reqCaller">The request caller.</param>
        public InitDataSheetSectionEditModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitDataSheetSectionEditModelRequestMessage" /> class.
        /// </summary>
        /// <param name="reqInfo">The request info.</param>
        public InitDataSheetSectionEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> BusinessItemOutlineId
        {
            get
            {
                return this._businessItemOutlineId;
            }
            set
            {
                this._businessItemOutlineId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ReferenceParentLine
        {
            get
            {
                return this._referenceParentLine;
            }
            set
            {
                this._referenceParentLine = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> DataContainerId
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
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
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
        /// Carries no MessageBodyMember attribute, so it does not add a part to the request body.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
