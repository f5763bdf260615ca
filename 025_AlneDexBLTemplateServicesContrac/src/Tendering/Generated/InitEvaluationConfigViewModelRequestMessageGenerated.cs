namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using System.Runtime.Serialization.Formatters;
    using System.ServiceModel;
    using System.Web;
    using System.ServiceModel.Configuration;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Exceptions;


    
    #region Request Message
    /// <summary>
    /// Request that opens the read-only view of a tender's evaluation setup.
    /// </summary>
    [MessageContract]
    public class InitEvaluationConfigViewModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
                
        /// <summary>
        /// A plain long, so an unset id arrives as 0 rather than null. The receiver cannot tell
        /// "unset" from an id of 0.
        /// </summary>
        private long _requestId;        
        /// <summary>
        /// Same zero-default rule as RequestId.
        /// </summary>
        private long _amendmentId;        
        /// <summary>
        /// Name of the controller action that starts the screen, passed through as text.
        /// </summary>
        private string _controllerInitActionName;        
        /// <summary>
        /// Unknown members kept through IExtensibleDataObject. The field is excluded from
        /// formatter-based serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected parameterless constructor, used by serialization and by the subclass. Code
        /// making a real request must use a constructor that takes a caller or request info.
        /// </summary>
        protected InitEvaluationConfigViewModelRequestMessageGenerated() : base()
        {
        }

        /// <summary>
        /// Passes the caller to RequestMessageDataContract.
        /// </summary>
        public InitEvaluationConfigViewModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitEvaluationConfigViewModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
            
        [MessageBodyMember]
        public long RequestId
        {
            get
            {
                return _requestId;
            }
            set
            {
                _requestId = value;
            }
        }    
            
        [MessageBodyMember]
        public long AmendmentId
        {
            get
            {
                return _amendmentId;
            }
            set
            {
                _amendmentId = value;
            }
        }    
            
        [MessageBodyMember]
        public string ControllerInitActionName
        {
            get
            {
                return _controllerInitActionName;
            }
            set
            {
                _controllerInitActionName = value;
            }
        }

        public ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
    #endregion
    
}
