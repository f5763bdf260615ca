/*
 * Carries two strings, PimId and ControllerInitActionName, as the body of a WCF request message.
 * The class in the Generated namespace holds the fields, and the subclass below only forwards its
 * constructors, so callers build the subclass. Both values start null and are read and written
 * only through plain properties, with no checks.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContract()]
    public class InitSingleNumberQuestionBuyerModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _pimId;

        private string _controllerInitActionName;

        /// <summary>
        /// Holds members a serializer could not map on read, so that writing the same object back
        /// can carry them on. NonSerialized keeps this field out of field-based runtime
        /// serialization.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        protected InitSingleNumberQuestionBuyerModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Hands the caller to the base contract and sets nothing here, so PimId and
        /// ControllerInitActionName still have to be assigned before sending.
        /// </summary>
        public InitSingleNumberQuestionBuyerModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitSingleNumberQuestionBuyerModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// The body element takes the property name, so renaming PimId changes the wire name; the
        /// supplier request of the same kind spells it PIMId.
        /// </summary>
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
    public class InitSingleNumberQuestionBuyerModelRequestMessage : Generated.InitSingleNumberQuestionBuyerModelRequestMessageGenerated
    {
        protected InitSingleNumberQuestionBuyerModelRequestMessage()
        {
        }

        public InitSingleNumberQuestionBuyerModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitSingleNumberQuestionBuyerModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
