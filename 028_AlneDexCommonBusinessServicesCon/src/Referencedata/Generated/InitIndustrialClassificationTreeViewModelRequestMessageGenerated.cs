/*
 * Defines the WCF message contract for the request that initializes the industrial classification
 * tree view model. It carries one body member, the controller's init action name, on top of the
 * request base. Unknown serializer data is kept in ExtensionData.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Referencedata.Generated {
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// Model von dem Request, der von dem Controller kommt, wenn das InitModel aufgerufen wird.
    /// </summary>
    [MessageContract]
    public class InitIndustrialClassificationTreeViewModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Filled and read only through ExtensionData; NonSerialized keeps it out of field-based
        /// binary serialization.
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        private string _controllerInitActionName;

        /// <summary>
        /// Protected, so outside code must build the request from a request caller or request info;
        /// subclasses chain to it.
        /// </summary>
        protected InitIndustrialClassificationTreeViewModelRequestMessageGenerated()
        {

        }

        public InitIndustrialClassificationTreeViewModelRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {

        }

        public InitIndustrialClassificationTreeViewModelRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {

        }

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
