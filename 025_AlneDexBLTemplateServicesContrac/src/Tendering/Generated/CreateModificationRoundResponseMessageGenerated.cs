/*
 * Response contract that reports a modification round and a success flag as two body parts. The
 * fields are only read and written through the properties, and ExtensionData holds unknown
 * serialized data.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateModificationRoundResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        private AlneDex.Services.Marketplace.Contracts.Tendering.ModificationRoundDataContract _modificationRound;
        private bool _success;
        /// <summary>
        /// The setter stores whatever it receives with no validation; Success is set separately, so
        /// nothing ties a filled ModificationRound to Success being true.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ModificationRoundDataContract ModificationRound
        {
            get
            {
                return this._modificationRound;
            }
            set
            {
                this._modificationRound = value;
            }
        }
        /// <summary>
        /// A bool defaults to false, so any response built without assigning Success sends it as
        /// false.
        /// </summary>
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
