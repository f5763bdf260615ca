/*
 * Request message body for the supplier variant. It carries one string, ControllerInitActionName,
 * on top of the RequestMessageDataContract data. Each public constructor forwards its argument
 * untouched to the base, and the string is assigned afterwards; it is the only body element this
 * class adds.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
        
    #pragma warning disable 1591
    
    /// <summary>
    /// IsWrapped=false, so this level adds no wrapper;
    /// InitBidValueQuestionSupplierModelRequestMessage declares the wrapped contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class InitBidValueQuestionSupplierModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        private string _controllerInitActionName;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code cannot create an instance without a caller or request info;
        /// derived classes can still call it.
        /// </summary>
        protected InitBidValueQuestionSupplierModelRequestMessageGenerated()
        {
        }

        public InitBidValueQuestionSupplierModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitBidValueQuestionSupplierModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
