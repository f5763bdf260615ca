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
    /// Request that opens the edit screen for an evaluation sheet. The sheet is identified by
    /// strings, not numeric ids, and all of them may arrive null.
    /// </summary>
    [MessageContract]
    public class InitEvaluationSheetEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
                
        /// <summary>
        /// Text key of the document. This contract does not validate its format.
        /// </summary>
        private string _docUniqueIdentifier;        
        /// <summary>
        /// Sent as text here. The sheet reply returns PPIId as a nullable long, so the two are not
        /// interchangeable.
        /// </summary>
        private string _pPI;        
        private string _docUniqueName;        
        /// <summary>
        /// Unique name of the request, echoed back as RequestUniqueName in the reply.
        /// </summary>
        private string _requestUniqueName;        
        private string _controllerInitActionName;        
        /// <summary>
        /// Unknown members kept through IExtensibleDataObject. The field is excluded from
        /// formatter-based serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected parameterless constructor for serialization and the subclass. Real callers
        /// pass caller or request info.
        /// </summary>
        protected InitEvaluationSheetEditModelRequestMessageGenerated() : base()
        {
        }

        public InitEvaluationSheetEditModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitEvaluationSheetEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
            
        [MessageBodyMember]
        public string DocUniqueIdentifier
        {
            get
            {
                return _docUniqueIdentifier;
            }
            set
            {
                _docUniqueIdentifier = value;
            }
        }    
            
        [MessageBodyMember]
        public string PPI
        {
            get
            {
                return _pPI;
            }
            set
            {
                _pPI = value;
            }
        }    
            
        [MessageBodyMember]
        public string DocUniqueName
        {
            get
            {
                return _docUniqueName;
            }
            set
            {
                _docUniqueName = value;
            }
        }    
            
        [MessageBodyMember]
        public string RequestUniqueName
        {
            get
            {
                return _requestUniqueName;
            }
            set
            {
                _requestUniqueName = value;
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
