/*
 * Defines the request that starts the standalone sales contract edit model, with a document
 * identifier, a nullable FromOpportunityDossier flag, a dossier identifier and a controller action
 * name as WCF message body members. It is built through a public constructor that takes an
 * IRequestCaller or a RequestMessageInfo, each passed to RequestMessageDataContract. The derived
 * InitStandaloneSalesContractEditModelRequestMessage repeats those constructors unchanged.
 */
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{


    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitStandaloneSalesContractEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// Plain string; nothing here checks its format or that it refers to an existing document.
        /// </summary>
        private string _docUniqueIdentifier;

        /// <summary>
        /// Nullable flag with three states; this class does not require DossierUniqueIdentifier
        /// when the flag is true, nor clear it when the flag is false.
        /// </summary>
        private System.Nullable<bool> _fromOpportunityDossier;

        /// <summary>
        /// Independent of FromOpportunityDossier; it may be set or null whatever the flag holds.
        /// </summary>
        private string _dossierUniqueIdentifier;

        private string _controllerInitActionName;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types can build an instance without a caller or request info.
        /// </summary>
        protected InitStandaloneSalesContractEditModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Forwards reqCaller to the base constructor unchanged.
        /// </summary>
        public InitStandaloneSalesContractEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Forwards reqInfo to the base constructor unchanged, as the alternative to an
        /// IRequestCaller.
        /// </summary>
        public InitStandaloneSalesContractEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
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

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> FromOpportunityDossier
        {
            get
            {
                return this._fromOpportunityDossier;
            }
            set
            {
                this._fromOpportunityDossier = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DossierUniqueIdentifier
        {
            get
            {
                return this._dossierUniqueIdentifier;
            }
            set
            {
                this._dossierUniqueIdentifier = value;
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
    public partial class InitStandaloneSalesContractEditModelRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.InitStandaloneSalesContractEditModelRequestMessageGenerated
    {

        /// <summary>
        /// Chains to the protected base constructor, so argument-free construction stays limited to
        /// derived types.
        /// </summary>
        protected InitStandaloneSalesContractEditModelRequestMessage() : 
                base()
        {
        }

        public InitStandaloneSalesContractEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitStandaloneSalesContractEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
