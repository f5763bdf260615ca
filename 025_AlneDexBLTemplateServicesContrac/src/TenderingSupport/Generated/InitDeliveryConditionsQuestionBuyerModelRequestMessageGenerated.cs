/*
 * Request message body for the buyer-side delivery conditions question. It carries one string,
 * ControllerInitActionName, beyond the RequestMessageDataContract data. The public constructors
 * pass their argument straight to the base, and the string is assigned afterwards as the only body
 * element added here.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
        
    #pragma warning disable 1591
    
    /// <summary>
    /// IsWrapped=false; the subclass InitDeliveryConditionsQuestionBuyerModelRequestMessage
    /// provides the wrapper element and its namespace.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class InitDeliveryConditionsQuestionBuyerModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        private string _controllerInitActionName;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code must supply a caller or request info to construct one;
        /// derived constructors can still chain here.
        /// </summary>
        protected InitDeliveryConditionsQuestionBuyerModelRequestMessageGenerated()
        {
        }

        public InitDeliveryConditionsQuestionBuyerModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitDeliveryConditionsQuestionBuyerModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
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
    
    #pragma warning restore 1591
}
