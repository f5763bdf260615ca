/*
 * Request message for initialising an amortization plan edit model. It carries a request unique
 * identifier and the name of a controller init action as two string body members. Both are plain
 * pass-through fields with no checks, so either can be null or empty when sent. Construction goes
 * through the constructors that hand caller context or request info to the base request contract.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract()]
    public class InitAmortizationPlanEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private string _requestUniqueIdentifier;
        
        /// <summary>
        /// A name string only; nothing here resolves or validates it.
        /// </summary>
        private string _controllerInitActionName;
        
        /// <summary>
        /// Skipped by serializers that honour NonSerialized, and read only through ExtensionData.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected to keep context-free construction inside derived types.
        /// </summary>
        protected InitAmortizationPlanEditModelRequestMessageGenerated() :
                base()
        {
        }
        
        public InitAmortizationPlanEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitAmortizationPlanEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string RequestUniqueIdentifier
        {
            get
            {
                return this._requestUniqueIdentifier;
            }
            set
            {
                this._requestUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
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
