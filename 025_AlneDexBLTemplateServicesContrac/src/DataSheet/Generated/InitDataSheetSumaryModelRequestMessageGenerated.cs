/*
 * Holds the input of a WCF request message with three body parts: an optional data sheet id, a
 * data sheet identifier string and a controller init action name. The constructors pass an
 * IRequestCaller or a RequestMessageInfo straight to the RequestMessageDataContract base and do
 * nothing else. The properties only read and write their fields.
 * InitDataSheetSumaryModelRequestMessage extends this class and repeats the three constructors so
 * that callers can build it the same way.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitDataSheetSumaryModelRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// The numeric id and the string identifier may both be set, only one may be set, or
        /// neither. This class applies no precedence between them.
        /// </summary>
        private System.Nullable<long> _dataSheetId;
        
        private string _dataSheetIdentifier;
        
        /// <summary>
        /// The section edit and template edit requests also have this field, but each class
        /// declares its own, so nothing shared keeps them in step.
        /// </summary>
        private string _controllerInitActionName;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so code outside the hierarchy must use one of the two public constructors and
        /// supply a caller or request info.
        /// </summary>
        protected InitDataSheetSumaryModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitDataSheetSumaryModelRequestMessage" /> class.
        /// </summary>
        /// <param name="reqCaller">The request caller.</param>
        public InitDataSheetSumaryModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitDataSheetSumaryModelRequestMessage" /> class.
        /// </summary>
        /// <param name="reqInfo">The request info.</param>
        public InitDataSheetSumaryModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> DataSheetId
        {
            get
            {
                return this._dataSheetId;
            }
            set
            {
                this._dataSheetId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DataSheetIdentifier
        {
            get
            {
                return this._dataSheetIdentifier;
            }
            set
            {
                this._dataSheetIdentifier = value;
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
