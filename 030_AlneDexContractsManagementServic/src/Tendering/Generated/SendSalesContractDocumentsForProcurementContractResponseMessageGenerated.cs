/*
 * Response to the documents request. It has a single Sucess flag in the message body plus an
 * ExtensionData slot for unrecognized data. The flag defaults to false, so a response whose
 * handler never sets it reads as failure.
 */
#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [global::System.ServiceModel.MessageContractAttribute()]
    public class SendSalesContractDocumentsForProcurementContractResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private bool _sucess;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// The property name is the element name on the wire. Renaming it changes the message shape
        /// that existing clients bind to.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Sucess
        {
            get
            {
                return _sucess;
            }
            set
            {
                _sucess = value;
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
        }}
}
#pragma warning restore 1591
