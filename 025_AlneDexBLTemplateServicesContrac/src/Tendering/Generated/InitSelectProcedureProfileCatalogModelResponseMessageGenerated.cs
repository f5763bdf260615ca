/*
 * Defines the response that carries catalog search results and the selected profile for profile
 * catalog selection. It is a WCF message contract on ResponseMessageDataContract with two bare
 * get/set body members and the compiler's public parameterless constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSelectProcedureProfileCatalogModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// List of catalog result rows; null and empty are different values, and nothing here
        /// orders them.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchQueryResultSetDataContract> _catalogs;
        /// <summary>
        /// Plain string; nothing checks that it matches any entry in Catalogs.
        /// </summary>
        private string _selectedProfile;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchQueryResultSetDataContract> Catalogs
        {
            get
            {
                return this._catalogs;
            }
            set
            {
                this._catalogs = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SelectedProfile
        {
            get
            {
                return this._selectedProfile;
            }
            set
            {
                this._selectedProfile = value;
            }
        }

        /// <summary>
        /// Keeps unknown serialized data so it can be written back; it is not a body member.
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
