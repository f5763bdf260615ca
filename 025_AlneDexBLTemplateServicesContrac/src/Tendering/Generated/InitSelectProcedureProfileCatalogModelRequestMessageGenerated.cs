/*
 * Defines the request that sets up profile catalog selection in a procedure, as a WCF message
 * contract on RequestMessageDataContract whose only body member of its own is
 * ControllerInitActionName.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSelectProcedureProfileCatalogModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _controllerInitActionName;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types can call it.
        /// </summary>
        protected InitSelectProcedureProfileCatalogModelRequestMessageGenerated() : 
                base()
        {
        }

        /// <summary>
        /// Forwards the caller unchanged to the base; ControllerInitActionName starts as null.
        /// </summary>
        public InitSelectProcedureProfileCatalogModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Forwards the request info unchanged to the base.
        /// </summary>
        public InitSelectProcedureProfileCatalogModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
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
        /// Holds unrecognised serialized data for write-back; it is not a body member.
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
