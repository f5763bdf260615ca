/*
 * Carries the inputs for opening a sales contract modification view as a WCF message contract: a
 * modification identifier, a document identifier and an init action name, all strings. Each is a
 * private field behind a pass-through property marked as a message body member. An instance is
 * built through the base request type from a request caller or request info.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class InitSalesContractModificationViewModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Both identifiers are plain strings with no format or emptiness check here, so null or
        /// empty values pass through unchanged.
        /// </summary>
        private string _modificationUniqueIdentifier;
        [MessageBodyMember]
        public string ModificationUniqueIdentifier
        {
            get { return _modificationUniqueIdentifier; }
            set { _modificationUniqueIdentifier = value; }
        }
        private string _docUniqueIdentifier;
        [MessageBodyMember]
        public string DocUniqueIdentifier
        {
            get { return _docUniqueIdentifier; }
            set { _docUniqueIdentifier = value; }
        }
        private string _controllerInitActionName;
        [MessageBodyMember]
        public string ControllerInitActionName
        {
            get { return _controllerInitActionName; }
            set { _controllerInitActionName = value; }
        }
    
        /// <summary>
        /// Keeps unrecognised XML elements so they are written back on a round trip; NonSerialized
        /// excludes the field from formatter-based serialization.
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
        /// Protected, so outside code must supply a request caller or request info.
        /// </summary>
        protected InitSalesContractModificationViewModelRequestMessageGenerated()
            : base()
        {
        }
        
        public InitSalesContractModificationViewModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public InitSalesContractModificationViewModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }    
    }
} 
