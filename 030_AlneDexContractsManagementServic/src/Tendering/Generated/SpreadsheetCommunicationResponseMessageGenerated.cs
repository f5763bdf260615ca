/*
 * Response to the spreadsheet communication request. It adds no body member of its own, so
 * anything it carries comes from the ResponseMessageDataContract base or the ExtensionData slot.
 */
#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [global::System.ServiceModel.MessageContractAttribute()]
    public class SpreadsheetCommunicationResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// The only state this type adds. It is skipped by attribute-based serialization and
        /// reached through ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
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
        }}
}
#pragma warning restore 1591
