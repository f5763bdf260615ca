/*
 * Response contract for creating a company-group dossier, returning a success flag together with
 * the dossier and PPI identifiers as strings. Each property is a plain field accessor, and nothing
 * links the flag to whether the identifiers are set.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateOpportunityDossierForCompanyGroupResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Defaults to false: a response built without assigning Success sends false even if both
        /// identifiers are filled.
        /// </summary>
        private bool _success;
        private string _opportunityDossierUniqueidentifier;
        private string _pPIUniqueIdentifier;
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Success
        {
            get
            {
                return this._success;
            }
            set
            {
                this._success = value;
            }
        }
        /// <summary>
        /// The element name keeps this exact spelling, ending in lowercase 'identifier';
        /// CreateOpportunityDossierFromScratchResponseMessageGenerated uses the same spelling, so
        /// both responses share it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string OpportunityDossierUniqueidentifier
        {
            get
            {
                return this._opportunityDossierUniqueidentifier;
            }
            set
            {
                this._opportunityDossierUniqueidentifier = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PPIUniqueIdentifier
        {
            get
            {
                return this._pPIUniqueIdentifier;
            }
            set
            {
                this._pPIUniqueIdentifier = value;
            }
        }
        /// <summary>
        /// Not a body member; it serves as IExtensibleDataObject storage.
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
