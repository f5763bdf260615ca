/*
 * Request contract that names a procurement contract modification and a sales contract
 * modification by string identifier, for a call that creates a modification round. Three
 * constructors mirror the base ones so that the base class receives the caller or request info.
 * Both identifiers are stored exactly as given.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateModificationRoundRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        private string _procurementContractModificationUniqueIdentifier;
        private string _salesContractModificationUniqueIdentifier;
        /// <summary>
        /// There is no explicit base call, so this runs RequestMessageDataContract's parameterless
        /// constructor; because it is protected, only derived types such as
        /// CreateModificationRoundRequestMessage can reach it.
        /// </summary>
        protected CreateModificationRoundRequestMessageGenerated()
        {
        }
        public CreateModificationRoundRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public CreateModificationRoundRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        /// <summary>
        /// Neither identifier is checked, so either may stay null and is sent as it is. With no
        /// Name set, the body element is named after the property, so renaming the property breaks
        /// any peer that expects the old element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcurementContractModificationUniqueIdentifier
        {
            get
            {
                return this._procurementContractModificationUniqueIdentifier;
            }
            set
            {
                this._procurementContractModificationUniqueIdentifier = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SalesContractModificationUniqueIdentifier
        {
            get
            {
                return this._salesContractModificationUniqueIdentifier;
            }
            set
            {
                this._salesContractModificationUniqueIdentifier = value;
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
