/*
 * Request message body that holds a single string, ControllerInitActionName, alongside whatever
 * RequestMessageDataContract contributes. A caller picks one of the public constructors, which
 * pass their argument to the base unchanged, and then assigns the string. Only the property tagged
 * MessageBodyMember becomes a body element.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
        
    #pragma warning disable 1591
    
    /// <summary>
    /// With IsWrapped=false this class adds no wrapper element of its own; the subclass
    /// InitBidValueQuestionBuyerModelRequestMessage supplies one.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class InitBidValueQuestionBuyerModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        private string _controllerInitActionName;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so code outside the type hierarchy must pass an IRequestCaller or a
        /// RequestMessageInfo; subclasses can still chain to it.
        /// </summary>
        protected InitBidValueQuestionBuyerModelRequestMessageGenerated()
        {
        }

        public InitBidValueQuestionBuyerModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitBidValueQuestionBuyerModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
