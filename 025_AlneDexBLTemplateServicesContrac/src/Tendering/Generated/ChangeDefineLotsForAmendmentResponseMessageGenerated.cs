#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    
    
    /// <summary>
    /// <para xml:lang="en">The response message for the change define lots for amendment service call.</para>
    /// <para xml:lang="pt">A mensagem de resposta para a chamada do serviço de alteração da definição de lotes para a adenda.</para>
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class ChangeDefineLotsForAmendmentResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Echoes the lot-definition value after the call; false is also what a reader sees if the
        /// member is missing from the reply.
        /// </summary>
        private bool _defineLotsValue;
        
        /// <summary>
        /// An int version of the amendment after the change, distinct from the long request id;
        /// zero is the default when the member is absent.
        /// </summary>
        private int _amendmentVersion;
        
        /// <summary>
        /// Holds only round-tripped unknown elements and is not itself a message body member.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// <para xml:lang="en">Data Member, to be serialized, containing the DefineLotsValue value</para>
        /// <para xml:lang="pt">O parâmetro DefineLotsValue</para>
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool DefineLotsValue {
            get {
                return this._defineLotsValue;
            }
            set {
                // No link to the request value is enforced, so the reply may differ from what was
                // asked.
                this._defineLotsValue = value;
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">Data Member, to be serialized, containing the AmendmentVersion value</para>
        /// <para xml:lang="pt">O parâmetro AmendmentVersion</para>
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public int AmendmentVersion {
            get {
                return this._amendmentVersion;
            }
            set {
                // Callers that track the amendment version should take it from here rather than
                // assume it grew by one.
                this._amendmentVersion = value;
            }
        }

        /// <summary>
        /// <para xml:lang="en">Gets or sets meta information</para>
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {

    /// <summary>
    /// <para xml:lang="en">The response message for the change define lots for amendment service call.</para>
    /// <para xml:lang="pt">A mensagem de resposta para a chamada do serviço de alteração da definição de lotes para a adenda.</para>
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class ChangeDefineLotsForAmendmentResponseMessage : Generated.ChangeDefineLotsForAmendmentResponseMessageGenerated {
    }
}
#pragma warning restore 1591
