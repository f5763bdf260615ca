/*
 * Defines the WCF request message contract that carries initial search parameters and four
 * strings, each as a separate body part. Outside code can build it only by supplying an
 * IRequestCaller or a RequestMessageInfo, and each property simply stores and returns what it is
 * given, with null as the default.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
    /// <summary>
    ///  Request Message used for initialize the Evaluation System Management
    /// </summary>
    [MessageContract]
    public class InitEvaluationSystemManagementBulkActionModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        private EvaluationSystemSearchQueryParametersDataContract _initialSearchParameters;
        private string _perpectiveName;
        private string _loggedUserCode;
        private string _controllerScreenCode;
        private string _controllerInitActionName;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code cannot create a request without caller data; derived classes
        /// can still chain to it, and it leaves the base to its own parameterless constructor.
        /// </summary>
        protected InitEvaluationSystemManagementBulkActionModelRequestMessageGenerated() {}
        
        /// <summary>
        /// Passes the caller straight to RequestMessageDataContract; no field of this class is set,
        /// so every body member starts as null.
        /// </summary>
        public InitEvaluationSystemManagementBulkActionModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        
        /// <summary>
        /// Works like the caller overload but hands a RequestMessageInfo to the base instead.
        /// </summary>
        public InitEvaluationSystemManagementBulkActionModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
        
        [MessageBodyMember]
        public EvaluationSystemSearchQueryParametersDataContract InitialSearchParameters
        {
            get { return _initialSearchParameters; }
            set { _initialSearchParameters = value; }
        }
        
        [MessageBodyMember]
        public string PerpectiveName
        {
            get { return _perpectiveName; }
            set { _perpectiveName = value; }
        }
        
        [MessageBodyMember]
        public string LoggedUserCode
        {
            get { return _loggedUserCode; }
            set { _loggedUserCode = value; }
        }
        
        [MessageBodyMember]
        public string ControllerScreenCode
        {
            get { return _controllerScreenCode; }
            set { _controllerScreenCode = value; }
        }
        
        [MessageBodyMember]
        public string ControllerInitActionName
        {
            get { return _controllerInitActionName; }
            set { _controllerInitActionName = value; }
        }

        /// <summary>
        /// Not a body member; it only meets IExtensibleDataObject so that unknown data members can
        /// be kept for a round trip.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

    }
}
