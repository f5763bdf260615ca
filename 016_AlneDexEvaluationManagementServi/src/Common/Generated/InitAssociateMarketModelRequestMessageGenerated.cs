/*
 * Request body for InitAssociateMarketModel that adds no body members of its own, so all request
 * data comes from RequestMessageDataContract, which the public constructors feed with an
 * IRequestCaller or RequestMessageInfo.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.Common.Generated
{
    using AlneDex.Services.Marketplace.Contracts.References;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;


    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitAssociateMarketModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

	    /// <summary>
	    /// Protected, so code outside the class hierarchy cannot build a request without caller
	    /// information.
	    /// </summary>
	    protected InitAssociateMarketModelRequestMessageGenerated()
        {
        }
        
        public InitAssociateMarketModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitAssociateMarketModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
        
        /// <summary>
        /// Carries no MessageBodyMember attribute, so the message contract does not send it as a
        /// body element.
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
