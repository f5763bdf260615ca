/*
 * Response contract that returns the opportunity dossier identifier and the PPI identifier as
 * strings, plus ExtensionData for unknown data. Unlike the company-group response, it declares no
 * Success flag, and each property is a plain field accessor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateOpportunityDossierFromScratchResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        private string _opportunityDossierUniqueidentifier;
        private string _pPIUniqueIdentifier;
        /// <summary>
        /// Spelled with lowercase 'identifier' to match the company-group response; the element
        /// name on the wire follows that spelling exactly.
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
        /// <summary>
        /// A plain string that is null until assigned; nothing here requires it to be set together
        /// with OpportunityDossierUniqueidentifier.
        /// </summary>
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
