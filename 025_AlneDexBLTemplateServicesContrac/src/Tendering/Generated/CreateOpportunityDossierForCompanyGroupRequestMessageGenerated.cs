/*
 * Request contract for creating an opportunity dossier for a company group. It names the procedure
 * profile by name and version, identifies the company by code and the contract by identifier, and
 * adds a message flag with supplier feedback text. Outside code builds it through the public
 * constructors, which forward a caller or request info to RequestMessageDataContract. The property
 * accessors only read and write fields.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateOpportunityDossierForCompanyGroupRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        private string _procedureProfileName;
        /// <summary>
        /// An int with no Nullable wrapper: if unassigned, it is sent as 0, which cannot be told
        /// apart from an explicit version 0.
        /// </summary>
        private int _procedureProfileVersion;
        private string _companyCode;
        private string _contractUniqueIdentifier;
        /// <summary>
        /// Defaults to false, so a request built without setting it sends ShouldCreateMessage as
        /// false.
        /// </summary>
        private bool _shouldCreateMessage;
        private string _supplierFeedbackMessage;
        /// <summary>
        /// Implicitly chains to the base parameterless constructor; it is protected, so only
        /// derived types call it.
        /// </summary>
        protected CreateOpportunityDossierForCompanyGroupRequestMessageGenerated()
        {
        }
        public CreateOpportunityDossierForCompanyGroupRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public CreateOpportunityDossierForCompanyGroupRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        /// <summary>
        /// None of the MessageBodyMember attributes below set a Name, so the element names are the
        /// property names, and renaming any property changes the wire contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureProfileName
        {
            get
            {
                return this._procedureProfileName;
            }
            set
            {
                this._procedureProfileName = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public int ProcedureProfileVersion
        {
            get
            {
                return this._procedureProfileVersion;
            }
            set
            {
                this._procedureProfileVersion = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            set
            {
                this._companyCode = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContractUniqueIdentifier
        {
            get
            {
                return this._contractUniqueIdentifier;
            }
            set
            {
                this._contractUniqueIdentifier = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool ShouldCreateMessage
        {
            get
            {
                return this._shouldCreateMessage;
            }
            set
            {
                this._shouldCreateMessage = value;
            }
        }
        /// <summary>
        /// Kept apart from ShouldCreateMessage: this class neither requires text when the flag is
        /// true nor clears it when the flag is false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SupplierFeedbackMessage
        {
            get
            {
                return this._supplierFeedbackMessage;
            }
            set
            {
                this._supplierFeedbackMessage = value;
            }
        }
        /// <summary>
        /// Not marked as a body member; it serves as IExtensibleDataObject storage for unknown
        /// serialized data.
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
