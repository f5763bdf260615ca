/*
 * Request body for initialising the financial document move model, a message contract on the
 * RequestMessageDataContract base that carries two entry-role flags and a controller init action
 * name. Instances come from the caller or request-info constructors, which hand their argument to
 * the base; the parameterless constructor is protected.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Financial.Generated
{
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitFinancialDocumentMoveModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Plain bool rather than nullable, so an unset flag arrives as false; nothing here stops
        /// both flags from being true, or both false.
        /// </summary>
        private bool _enteredAsBuyer;
        private bool _enteredAsSupplier;
        /// <summary>
        /// Stored as given; null and empty strings are not rejected here.
        /// </summary>
        private string _controllerInitActionName;
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="InitFinancialDocumentMoveModelRequestMessageGenerated"/> class.
        /// </summary>
        protected InitFinancialDocumentMoveModelRequestMessageGenerated() : 
                base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="InitFinancialDocumentMoveModelRequestMessageGenerated"/> class.
        /// </summary>
        /// <param name="reqCaller">The req caller.</param>
        public InitFinancialDocumentMoveModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="InitFinancialDocumentMoveModelRequestMessageGenerated"/> class.
        /// </summary>
        /// <param name="reqInfo">The req info.</param>
        public InitFinancialDocumentMoveModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// The property name is the body element name, so renaming it breaks clients built against
        /// the old contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool EnteredAsBuyer
        {
            get
            {
                return this._enteredAsBuyer;
            }
            set
            {
                this._enteredAsBuyer = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool EnteredAsSupplier
        {
            get
            {
                return this._enteredAsSupplier;
            }
            set
            {
                this._enteredAsSupplier = value;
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
        
        /// <summary>
        /// Holds data the serializer could not map to a member, if it fills it; it lacks the
        /// body-member attribute, so it does not travel as a body part.
        /// </summary>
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
