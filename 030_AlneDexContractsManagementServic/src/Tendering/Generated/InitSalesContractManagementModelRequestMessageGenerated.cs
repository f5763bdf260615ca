/*
 * Carries the inputs for opening the sales contract management screen as a WCF message contract:
 * initial search parameters plus strings for a perspective name, the logged user code, a
 * controller screen code and an init action name. Its members are the same as those of the
 * bulk-action request. Each value is a private field behind a pass-through property marked as a
 * message body member. An instance is built through the base request type from a request caller or
 * request info.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class InitSalesContractManagementModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// May be null; the getter returns the stored object as it was set, with no copy or check.
        /// </summary>
        private SalesContractSearchQueryParametersDataContract _initialSearchParameters;
        [MessageBodyMember]
        public SalesContractSearchQueryParametersDataContract InitialSearchParameters
        {
            get { return _initialSearchParameters; }
            set { _initialSearchParameters = value; }
        }
        private string _perpectiveName;
        [MessageBodyMember]
        public string PerpectiveName
        {
            get { return _perpectiveName; }
            set { _perpectiveName = value; }
        }
        private string _loggedUserCode;
        [MessageBodyMember]
        public string LoggedUserCode
        {
            get { return _loggedUserCode; }
            set { _loggedUserCode = value; }
        }
        private string _controllerScreenCode;
        [MessageBodyMember]
        public string ControllerScreenCode
        {
            get { return _controllerScreenCode; }
            set { _controllerScreenCode = value; }
        }
        private string _controllerInitActionName;
        [MessageBodyMember]
        public string ControllerInitActionName
        {
            get { return _controllerInitActionName; }
            set { _controllerInitActionName = value; }
        }
    
        /// <summary>
        /// Stores unrecognised incoming XML elements so they are written back unchanged on a round
        /// trip; NonSerialized excludes the field from formatter-based serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Protected, so code outside the class hierarchy must pass a request caller or request
        /// info to create a request.
        /// </summary>
        protected InitSalesContractManagementModelRequestMessageGenerated()
            : base()
        {
        }
        
        public InitSalesContractManagementModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public InitSalesContractManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }    
    }
} 
