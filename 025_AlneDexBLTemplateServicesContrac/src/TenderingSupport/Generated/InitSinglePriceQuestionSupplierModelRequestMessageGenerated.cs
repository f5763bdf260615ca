/*
 * Carries ControllerInitActionName as the body of a WCF request for a supplier price question. The
 * Generated class keeps the string, and the subclass repeats its three constructors so callers can
 * build it.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContract()]
    public class InitSinglePriceQuestionSupplierModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// The only body field; no constructor assigns it, so it stays null until set.
        /// </summary>
        private string _controllerInitActionName;

        /// <summary>
        /// NonSerialized excludes this field from field-based runtime serialization; it is exposed
        /// through ExtensionData for serializers that honour IExtensibleDataObject.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        protected InitSinglePriceQuestionSupplierModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Passes the caller to the base contract without touching this class's fields.
        /// </summary>
        public InitSinglePriceQuestionSupplierModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitSinglePriceQuestionSupplierModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// Renaming the property renames the body element and breaks existing peers.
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
    public class InitSinglePriceQuestionSupplierModelRequestMessage : Generated.InitSinglePriceQuestionSupplierModelRequestMessageGenerated
    {
        /// <summary>
        /// Keeps an empty instance out of reach of outside code, while subclasses and reflection
        /// can still create one.
        /// </summary>
        protected InitSinglePriceQuestionSupplierModelRequestMessage()
        {
        }

        public InitSinglePriceQuestionSupplierModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitSinglePriceQuestionSupplierModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
