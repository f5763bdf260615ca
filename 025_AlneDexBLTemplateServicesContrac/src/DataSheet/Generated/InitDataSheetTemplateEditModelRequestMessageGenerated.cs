/*
 * Holds the input of a WCF request message with two body parts: an optional data sheet template id
 * and a controller init action name. Its constructors hand an IRequestCaller or a
 * RequestMessageInfo to the RequestMessageDataContract base.
 * InitDataSheetTemplateEditModelRequestMessage extends the class with the same set of
 * constructors.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;

    [System.ServiceModel.MessageContractAttribute()]
    public class InitDataSheetTemplateEditModelRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null when no template id is sent, which is not the same as an id of zero.
        /// </summary>
        private System.Nullable<long> _dataSheetTemplateId;
        
        private string _controllerInitActionName;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected so that outside code cannot create the request without a caller or request
        /// info.
        /// </summary>
        protected InitDataSheetTemplateEditModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitDataSheetTemplateEditModelRequestMessage" /> class.
        /// </summary>
        /// <param name="reqCaller">The request caller.</param>
        public InitDataSheetTemplateEditModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitDataSheetTemplateEditModelRequestMessage" /> class.
        /// </summary>
        /// <param name="reqInfo">The request info.</param>
        public InitDataSheetTemplateEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> DataSheetTemplateId
        {
            get
            {
                return this._dataSheetTemplateId;
            }
            set
            {
                this._dataSheetTemplateId = value;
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
        /// Not a body member, so it stays out of the request body and is reached through
        /// IExtensibleDataObject.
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
