/*
 * Carries ControllerInitActionName alone as the body of a WCF request, with the same shape as the
 * open-question buyer request. The Generated class holds the state, and the subclass only repeats
 * the three constructors.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContract()]
    public class InitSingleOpenQuestionSupplierModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _controllerInitActionName;

        /// <summary>
        /// NonSerialized keeps this field out of field-based runtime serialization; a serializer
        /// that honours IExtensibleDataObject reaches it through ExtensionData instead.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        protected InitSingleOpenQuestionSupplierModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Adds no state; the caller goes to the base request contract.
        /// </summary>
        public InitSingleOpenQuestionSupplierModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitSingleOpenQuestionSupplierModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// The body element is named after this property, so renaming it breaks the contract with
        /// existing peers.
        /// </summary>
        [MessageBodyMember()]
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
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// This class defines the constructors for deserialization.
    /// </summary>
    [MessageContract()]
    public class InitSingleOpenQuestionSupplierModelRequestMessage : Generated.InitSingleOpenQuestionSupplierModelRequestMessageGenerated
    {
        /// <summary>
        /// Needed because the subclass has to call some base constructor; this one reaches the
        /// protected Generated constructor.
        /// </summary>
        protected InitSingleOpenQuestionSupplierModelRequestMessage()
        {
        }

        public InitSingleOpenQuestionSupplierModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Same as the base overload taking request info; nothing is set here.
        /// </summary>
        public InitSingleOpenQuestionSupplierModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
