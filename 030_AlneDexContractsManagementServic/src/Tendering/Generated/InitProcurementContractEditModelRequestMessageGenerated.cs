/*
 * Defines the WCF message contract for a request to initialise a procurement contract edit model.
 * Six string values and one nullable long travel as message body members. Caller or request
 * details go through the constructors to the shared request base class. Each property just stores
 * and returns its backing field, with no validation, and ExtensionData keeps elements the contract
 * does not declare.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{    

    using System;
    using System.Runtime.Serialization;
    using Fenlalio;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    
    /// <summary>
    /// Each property marked MessageBodyMember becomes a body element, while ExtensionData, which
    /// lacks that attribute, is not one.
    /// </summary>
    [MessageContract()]
    public class InitProcurementContractEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private string _docUniqueIdentifier;
        private string _docUniqueName;
        /// <summary>
        /// Nullable, so an Id that was never set stays null instead of defaulting to 0.
        /// </summary>
        private System.Nullable<long> _id;
        private string _modificationUniqueIdentifier;
        private string _pPI;
        private string _currentStep;
        private string _controllerInitActionName;
        /// <summary>
        /// Excluded from serializers that honour NonSerialized; it only buffers unknown data for
        /// IExtensibleDataObject.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so only derived types can create an instance without caller or request info.
        /// </summary>
        protected InitProcurementContractEditModelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Hands the caller to the base class; every body field starts as null.
        /// </summary>
        public InitProcurementContractEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
            base(reqCaller)
        {
        }
        
        /// <summary>
        /// Hands the request info to the base class; every body field starts as null.
        /// </summary>
        public InitProcurementContractEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
            base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMember()]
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
        
        [System.ServiceModel.MessageBodyMember()]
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
        
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<long> Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string ModificationUniqueIdentifier
        {
            get
            {
                return _modificationUniqueIdentifier;
            }
            set
            {
                _modificationUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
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
        
        [System.ServiceModel.MessageBodyMember()]
        public string CurrentStep
        {
            get
            {
                return _currentStep;
            }
            set
            {
                _currentStep = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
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
        
        /// <summary>
        /// Required by IExtensibleDataObject: holds received members not declared here, so they
        /// survive if the object is serialised again.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
    }
}
