/*
 * Carries a WCF request for the SIIF commitment integration item edit model. It declares no body
 * members of its own, so what it sends comes from the base request type and from ExtensionData.
 */
using System;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract]
    public partial class InitContractSIIFCommitmentIntegrationItemEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        [global::System.NonSerialized]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>
        /// Protected, so outside code must supply a caller or message info; the derived request
        /// class chains to it.
        /// </summary>
        protected InitContractSIIFCommitmentIntegrationItemEditModelRequestMessageGenerated() : base()
        {
        }

        /// <summary>
        /// Both public constructors only forward their argument to the base and set nothing here.
        /// </summary>
        public InitContractSIIFCommitmentIntegrationItemEditModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitContractSIIFCommitmentIntegrationItemEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }
}
