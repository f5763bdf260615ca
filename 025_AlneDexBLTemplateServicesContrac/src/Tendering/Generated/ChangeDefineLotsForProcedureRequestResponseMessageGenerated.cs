#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    
    
    /// <summary>
    /// <para xml:lang="en">The response message for the change define lots for procedure request service call.</para>
    /// <para xml:lang="pt">A mensagem de resposta para a chamada do serviço de alteração da definição de lotes para um pedido para a procedure.</para>
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class ChangeDefineLotsForProcedureRequestResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Echoes the value now stored; a missing member reads as false.
        /// </summary>
        private bool _defineLotsValue;
        
        /// <summary>
        /// Version of the procedure request after the change, held as int while the request id is
        /// long.
        /// </summary>
        private int _procedureRequestVersion;
        
        /// <summary>
        /// Round-trip holder for unknown elements only.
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
                // Set independently of the request flag; nothing here ties the two together.
                this._defineLotsValue = value;
            }
        }
        
        /// <summary>
        /// <para xml:lang="en">Data Member, to be serialized, containing the ProcedureRequestVersion value</para>
        /// <para xml:lang="pt">O parâmetro ProcedureRequestVersion</para>
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public int ProcedureRequestVersion {
            get {
                return this._procedureRequestVersion;
            }
            set {
                // Zero is what a reader gets when the member is absent, so it cannot mark a real
                // version unless the service never uses zero.
                this._procedureRequestVersion = value;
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
    /// <para xml:lang="en">The response message for the change define lots for procedure request service call.</para>
    /// <para xml:lang="pt">A mensagem de resposta para a chamada do serviço de alteração da definição de lotes para um pedido para a procedure.</para>
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class ChangeDefineLotsForProcedureRequestResponseMessage : Generated.ChangeDefineLotsForProcedureRequestResponseMessageGenerated {
    }
}
#pragma warning restore 1591
