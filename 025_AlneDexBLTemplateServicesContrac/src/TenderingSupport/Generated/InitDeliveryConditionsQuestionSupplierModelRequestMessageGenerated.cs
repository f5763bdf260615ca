/*
 * Request message body for the supplier-side delivery conditions question. It adds one string,
 * ControllerInitActionName, to the RequestMessageDataContract base. Each public constructor
 * forwards its argument unchanged to the base, after which the string is set and sent as this
 * class's single body element.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
        
    #pragma warning disable 1591
    
    /// <summary>
    /// IsWrapped=false; wrapping is declared by
    /// InitDeliveryConditionsQuestionSupplierModelRequestMessage.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class InitDeliveryConditionsQuestionSupplierModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        private string _controllerInitActionName;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so creating an instance from outside requires an IRequestCaller or
        /// RequestMessageInfo; subclasses may still chain to it.
        /// </summary>
        protected InitDeliveryConditionsQuestionSupplierModelRequestMessageGenerated()
        {
        }

        public InitDeliveryConditionsQuestionSupplierModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitDeliveryConditionsQuestionSupplierModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
