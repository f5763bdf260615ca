namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    /// <summary>
    /// Message for Controller Init action.
    /// </summary>
    [MessageContract()]
    public class InitSupplierEvaluationEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Document unique identifier
        /// </summary>
        private string _docUniqueIdentifier;
        
        /// <summary>
        /// The controller action name that called the simulator
        /// </summary>
        private string _controllerInitActionName;
        /// <summary>
        /// Kept out of the message body; only the body members below are sent.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Constructor for Controller Init action.
        /// </summary>
        protected InitSupplierEvaluationEditModelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Constructor for Controller Init action.
        /// </summary>
        public InitSupplierEvaluationEditModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor for Controller Init action.
        /// </summary>
        public InitSupplierEvaluationEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// Property for Document unique identifier
        /// </summary>
        [MessageBodyMemberAttribute()]
        public string DocUniqueIdentifier
        {
            get
            {
                // A string identifier; null or empty means no document was given.
                return _docUniqueIdentifier;
            }
            set
            {
                _docUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Property for The controller action name that called the simulator
        /// </summary>
        [MessageBodyMemberAttribute()]
        public string ControllerInitActionName
        {
            get
            {
                // Must match an existing action name exactly, since it names the action that
                // called.
                return _controllerInitActionName;
            }
            set
            {
                _controllerInitActionName = value;
            }
        }
        public ExtensionDataObject ExtensionData
        {
            get
            {
                // Null unless a serializer stored unknown members.
                return this._extensionDataField;
            }
            set
            {
                // Setting this to null drops unknown members read earlier.
                this._extensionDataField = value;
            }
        }
    }
}
