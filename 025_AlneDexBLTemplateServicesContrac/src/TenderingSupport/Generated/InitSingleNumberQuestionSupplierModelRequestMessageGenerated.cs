/*
 * Carries PIMId and ControllerInitActionName as the body of a WCF request message for the supplier
 * side of a number question. The Generated class holds both strings, and the subclass below
 * repeats its three constructors so callers can create it. Both values start null and pass through
 * plain properties with no checks.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContract()]
    public class InitSingleNumberQuestionSupplierModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Backs PIMId. The body member name comes from the property, spelled PIMId here but PimId
        /// in the buyer request, so the two messages are not interchangeable on the wire.
        /// </summary>
        private string _pIMId;

        private string _controllerInitActionName;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code cannot create an empty message directly; only the subclass
        /// and reflection-based creation can reach it.
        /// </summary>
        protected InitSingleNumberQuestionSupplierModelRequestMessageGenerated()
        {
        }

        public InitSingleNumberQuestionSupplierModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Takes request info instead of a caller; the argument type decides which base overload
        /// runs, and both leave this class's fields null.
        /// </summary>
        public InitSingleNumberQuestionSupplierModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [MessageBodyMember()]
        public string PIMId
        {
            get
            {
                return this._pIMId;
            }
            set
            {
                this._pIMId = value;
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
    public class InitSingleNumberQuestionSupplierModelRequestMessage : Generated.InitSingleNumberQuestionSupplierModelRequestMessageGenerated
    {
        protected InitSingleNumberQuestionSupplierModelRequestMessage()
        {
        }

        public InitSingleNumberQuestionSupplierModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitSingleNumberQuestionSupplierModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
