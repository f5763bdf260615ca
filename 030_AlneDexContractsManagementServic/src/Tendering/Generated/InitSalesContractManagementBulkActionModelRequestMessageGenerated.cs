/*
 * Carries the inputs for opening a sales contract management bulk-action screen as a WCF message
 * contract: initial search parameters plus four strings for a perspective name, the logged user
 * code, a controller screen code and its init action name. Each value sits in a private field
 * behind a plain property marked as a message body member, so it is sent in the message body.
 * Callers build an instance through the base request type by passing either a request caller or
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
    public class InitSalesContractManagementBulkActionModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Null when no initial search is supplied; the getter returns the stored object as is,
        /// without copying or checking it.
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
        /// Holds incoming XML elements that the data contract serializer did not recognise, so they
        /// can be written back on a round trip; NonSerialized keeps this field out of
        /// formatter-based serialization.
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
        /// Protected, so outside code must supply a request caller or request info; only this class
        /// and its subclasses can use the bare form.
        /// </summary>
        protected InitSalesContractManagementBulkActionModelRequestMessageGenerated()
            : base()
        {
        }
        
        public InitSalesContractManagementBulkActionModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public InitSalesContractManagementBulkActionModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }    
    }
} 
