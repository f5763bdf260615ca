/*
 * Carries a PIMId and a ControllerInitActionName as the body of a WCF request for a supplier
 * time-duration question. The Generated class holds both strings, and the subclass forwards its
 * three constructors, so callers create the subclass and then set both values.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContract()]
    public class InitSingleTimeDurationQuestionSupplierModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Backs PIMId, spelled with capital IM here and in the supplier number request but PimId
        /// in both buyer requests; the element name follows the property name.
        /// </summary>
        private string _pIMId;

        private string _controllerInitActionName;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected; only the subclass or reflection can make an instance without a caller or
        /// request info.
        /// </summary>
        protected InitSingleTimeDurationQuestionSupplierModelRequestMessageGenerated()
        {
        }

        public InitSingleTimeDurationQuestionSupplierModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Forwards request info to the base; neither string is filled from it here.
        /// </summary>
        public InitSingleTimeDurationQuestionSupplierModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// Stored as given, with no null or format check.
        /// </summary>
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

        /// <summary>
        /// Holds unmapped members, so a round trip through a serializer honouring
        /// IExtensibleDataObject keeps them.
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
    public class InitSingleTimeDurationQuestionSupplierModelRequestMessage : Generated.InitSingleTimeDurationQuestionSupplierModelRequestMessageGenerated
    {
        protected InitSingleTimeDurationQuestionSupplierModelRequestMessage()
        {
        }

        /// <summary>
        /// Public constructor callers use; it adds nothing beyond the base call.
        /// </summary>
        public InitSingleTimeDurationQuestionSupplierModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitSingleTimeDurationQuestionSupplierModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
