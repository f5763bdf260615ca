/*
 * Request message body that holds only ControllerInitActionName beyond what
 * RequestMessageDataContract provides. Construction goes through a public constructor taking a
 * caller or request info, which is forwarded unchanged to the base. The string is then assigned
 * and travels as the single body element this class contributes.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
        
    #pragma warning disable 1591
    
    /// <summary>
    /// IsWrapped=false here; the wrapper element comes from
    /// InitCompanySearchViewFullModelRequestMessage.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class InitCompanySearchViewFullModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        private string _controllerInitActionName;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so an instance cannot be created from outside without supplying an
        /// IRequestCaller or RequestMessageInfo.
        /// </summary>
        protected InitCompanySearchViewFullModelRequestMessageGenerated()
        {
        }

        public InitCompanySearchViewFullModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitCompanySearchViewFullModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
