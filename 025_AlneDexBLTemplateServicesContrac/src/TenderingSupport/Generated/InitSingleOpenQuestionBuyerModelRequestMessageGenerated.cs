/*
 * Carries a single ControllerInitActionName string as the body of a WCF request; unlike the number
 * and time-duration requests, it has no PimId. The Generated class stores the field, and the
 * subclass forwards its three constructors unchanged.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContract()]
    public class InitSingleOpenQuestionBuyerModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _controllerInitActionName;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        protected InitSingleOpenQuestionBuyerModelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Passes the caller to the base constructor; ControllerInitActionName remains null until
        /// set.
        /// </summary>
        public InitSingleOpenQuestionBuyerModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitSingleOpenQuestionBuyerModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// No validation: null or empty strings are stored as given and sent as such.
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
        /// Plain get and set with no side effects; the serializer, not this class, decides what
        /// goes in it.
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
    public class InitSingleOpenQuestionBuyerModelRequestMessage : Generated.InitSingleOpenQuestionBuyerModelRequestMessageGenerated
    {
        /// <summary>
        /// Protected like the base one, so an empty instance can only come from a subclass or
        /// reflection.
        /// </summary>
        protected InitSingleOpenQuestionBuyerModelRequestMessage()
        {
        }

        /// <summary>
        /// Chains to the matching Generated constructor, which in turn chains to
        /// RequestMessageDataContract.
        /// </summary>
        public InitSingleOpenQuestionBuyerModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitSingleOpenQuestionBuyerModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
