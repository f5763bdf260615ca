/*
 * Defines the WCF message contract for the request that initializes the resource search view
 * model. Its only own body member is the controller's init action name, on top of the request
 * base.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Resources.Generated {
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// Request with initial params, that is used to init the filter
    /// </summary>
    [MessageContract]
    public class InitResourceSearchViewModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Held only through ExtensionData; NonSerialized excludes it from field-based binary
        /// serialization.
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        private string _controllerInitActionName;

        /// <summary>
        /// Protected, so code outside the hierarchy must supply a request caller or request info.
        /// </summary>
        protected InitResourceSearchViewModelRequestMessageGenerated()
        {

        }

        public InitResourceSearchViewModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {

        }

        public InitResourceSearchViewModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {

        }

        /// <summary>
        /// A body member that stays null if the caller never sets it.
        /// </summary>
        [MessageBodyMember]
        public string ControllerInitActionName
        {
            get { return _controllerInitActionName; }
            set { _controllerInitActionName = value; }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
