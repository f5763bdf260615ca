/*
 * Carries a PimId and a ControllerInitActionName as the body of a WCF request for a time-duration
 * question, with the same shape as the number-question buyer request. The Generated class holds
 * both strings, and the subclass only forwards its three constructors.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContract()]
    public class InitSingleTimeDurationQuestionBuyerModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Backs PimId; the wire element is named after the property, spelled PimId here and PIMId
        /// in the supplier request.
        /// </summary>
        private string _pimId;

        private string _controllerInitActionName;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code cannot make an empty message; the subclass calls it.
        /// </summary>
        protected InitSingleTimeDurationQuestionBuyerModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Sends the caller to the base constructor; both strings remain null.
        /// </summary>
        public InitSingleTimeDurationQuestionBuyerModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Same as the caller overload, with request info in place of a caller.
        /// </summary>
        public InitSingleTimeDurationQuestionBuyerModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [MessageBodyMember()]
        public string PimId
        {
            get
            {
                return this._pimId;
            }
            set
            {
                this._pimId = value;
            }
        }

        /// <summary>
        /// Stored as given, with no check for null or empty.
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
        /// Not a body member; a serializer honouring IExtensibleDataObject uses it for unmapped
        /// data.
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
    public class InitSingleTimeDurationQuestionBuyerModelRequestMessage : Generated.InitSingleTimeDurationQuestionBuyerModelRequestMessageGenerated
    {
        protected InitSingleTimeDurationQuestionBuyerModelRequestMessage()
        {
        }

        /// <summary>
        /// Public constructor for callers; forwards to the Generated one unchanged.
        /// </summary>
        public InitSingleTimeDurationQuestionBuyerModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitSingleTimeDurationQuestionBuyerModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
