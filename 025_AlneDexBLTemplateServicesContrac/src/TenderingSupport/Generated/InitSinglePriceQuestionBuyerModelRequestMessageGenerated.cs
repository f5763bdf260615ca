/*
 * Carries ControllerInitActionName as the only body member of a WCF request for a price question.
 * The Generated class holds the string, and the subclass below forwards the constructors.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContract()]
    public class InitSinglePriceQuestionBuyerModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Starts null; nothing in this class sets it, so the sender must assign it.
        /// </summary>
        private string _controllerInitActionName;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so it is reachable only from the subclass or through reflection.
        /// </summary>
        protected InitSinglePriceQuestionBuyerModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Forwards the caller; which base state it sets is up to RequestMessageDataContract.
        /// </summary>
        public InitSinglePriceQuestionBuyerModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// The other entry point, forwarding request info in place of a caller.
        /// </summary>
        public InitSinglePriceQuestionBuyerModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// Body member named after the property; null is stored and sent as given.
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

        /// <summary>
        /// Not a body member; it only holds what a serializer could not map.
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
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// This class defines the constructors for deserialization.
    /// </summary>
    [MessageContract()]
    public class InitSinglePriceQuestionBuyerModelRequestMessage : Generated.InitSinglePriceQuestionBuyerModelRequestMessageGenerated
    {
        protected InitSinglePriceQuestionBuyerModelRequestMessage()
        {
        }

        /// <summary>
        /// Public entry point for callers; forwards straight to the Generated constructor.
        /// </summary>
        public InitSinglePriceQuestionBuyerModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitSinglePriceQuestionBuyerModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
