/*
 * Request message for initialising an award edit model. It has eight body members: a PPI string, a
 * document unique name and identifier, a request unique name, optional evaluation sheet and record
 * ids, an action name and a controller init action name. Every member is a plain pass-through
 * field with no validation or defaulting, and nothing links the members to one another. The
 * message is built through the public constructors that pass caller context or request info up to
 * the base request contract.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract()]
    public class InitAwardEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Held as given; null and empty both pass.
        /// </summary>
        private string _pPI;
        
        /// <summary>
        /// DocUniqueName and DocUniqueIdentifier are two separate strings. The class neither
        /// requires both nor checks that they agree.
        /// </summary>
        private string _docUniqueName;
        
        private string _docUniqueIdentifier;
        
        /// <summary>
        /// Null unless assigned.
        /// </summary>
        private string _requestUniqueName;
        
        /// <summary>
        /// EvaluationSheetId and Id are nullable longs, so each can be left null instead of
        /// carrying 0. A caller can send either, both or neither.
        /// </summary>
        private System.Nullable<long> _evaluationSheetId;
        
        private System.Nullable<long> _id;
        
        /// <summary>
        /// ActionName and ControllerInitActionName are independent strings, each null until set.
        /// </summary>
        private string _actionName;
        
        private string _controllerInitActionName;
        
        /// <summary>
        /// Excluded by serializers that honour NonSerialized, and reached through ExtensionData.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected so outside code must provide caller context when creating the message.
        /// </summary>
        protected InitAwardEditModelRequestMessageGenerated() :
                base()
        {
        }
        
        public InitAwardEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitAwardEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string PPI
        {
            get
            {
                return this._pPI;
            }
            set
            {
                this._pPI = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string DocUniqueName
        {
            get
            {
                return this._docUniqueName;
            }
            set
            {
                this._docUniqueName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string DocUniqueIdentifier
        {
            get
            {
                return this._docUniqueIdentifier;
            }
            set
            {
                this._docUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string RequestUniqueName
        {
            get
            {
                return this._requestUniqueName;
            }
            set
            {
                this._requestUniqueName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<long> EvaluationSheetId
        {
            get
            {
                return this._evaluationSheetId;
            }
            set
            {
                this._evaluationSheetId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<long> Id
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
        
        [System.ServiceModel.MessageBodyMember()]
        public string ActionName
        {
            get
            {
                return this._actionName;
            }
            set
            {
                this._actionName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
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
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
