/*
 * Defines the request a caller sends to start the sales contract non-compliances edit model,
 * carrying a nullable Id, a contract modification identifier and a controller action name as WCF
 * message body members. The class in the Generated namespace holds the fields and forwards each
 * public constructor argument to RequestMessageDataContract. The derived
 * InitSalesContractNonCompliancesEditModelRequestMessage repeats the same three constructors so
 * that it can be built in the same ways.
 */
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{


    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSalesContractNonCompliancesEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// Nullable long: null means no Id was supplied, which a receiver can tell apart from 0.
        /// </summary>
        private System.Nullable<long> _id;

        private string _contractModificationUniqueIdentifier;

        private string _controllerInitActionName;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code must pass an IRequestCaller or a RequestMessageInfo; derived
        /// types such as the class below can still construct without an argument.
        /// </summary>
        protected InitSalesContractNonCompliancesEditModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Passes the caller to the base constructor unchanged; what happens with it, including on
        /// null, is decided by RequestMessageDataContract.
        /// </summary>
        public InitSalesContractNonCompliancesEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// The alternative to supplying an IRequestCaller; reqInfo is handed to the base
        /// constructor as is.
        /// </summary>
        public InitSalesContractNonCompliancesEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// The body element is named Id after the property, so renaming the property changes the
        /// wire format.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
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

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContractModificationUniqueIdentifier
        {
            get
            {
                return this._contractModificationUniqueIdentifier;
            }
            set
            {
                this._contractModificationUniqueIdentifier = value;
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

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{

    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSalesContractNonCompliancesEditModelRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.InitSalesContractNonCompliancesEditModelRequestMessageGenerated
    {

        /// <summary>
        /// Chains to the protected base constructor, so the derived type keeps the same limit on
        /// argument-free construction.
        /// </summary>
        protected InitSalesContractNonCompliancesEditModelRequestMessage() : 
                base()
        {
        }

        public InitSalesContractNonCompliancesEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitSalesContractNonCompliancesEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
