/*
 * Request message body that carries two strings, BuyerCode and then ControllerInitActionName, on
 * top of the RequestMessageDataContract data. Construction goes through a public constructor
 * taking an IRequestCaller or a RequestMessageInfo, which is forwarded to the base. Both strings
 * start null and are set afterwards through plain properties.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
        
    #pragma warning disable 1591
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class InitComparativeAnalysisConfigEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Unlike the other Init request bodies shown alongside it, this one adds a buyer code, and
        /// Order=0 serializes it first.
        /// </summary>
        private string _buyerCode;

        private string _controllerInitActionName;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so code outside the type hierarchy must use a constructor that takes a caller
        /// or request info.
        /// </summary>
        protected InitComparativeAnalysisConfigEditModelRequestMessageGenerated()
        {
        }

        public InitComparativeAnalysisConfigEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitComparativeAnalysisConfigEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public string BuyerCode
        {
            get
            {
                return _buyerCode;
            }
            set
            {
                _buyerCode = value;
            }
        }
        
        /// <summary>
        /// Order=1 puts this element after BuyerCode; swapping the two numbers swaps their order in
        /// the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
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
