/*
 * Response message for the get-all operation over TotalFeedbackInfo; as a WCF message contract,
 * only the member marked MessageBodyMember goes into the SOAP body, carrying a
 * CustomListDataContract of TotalFeedbackInfoDataContract. The empty subclass is the type
 * operations use.
 */
#pragma warning disable 1591

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    
    
    /// <summary>
    ///Mensagem de resposta ao pedido TotalFeedbackInfo.Obter tudo
    ///</summary>
    [System.ServiceModel.MessageContract()]
    public class TotalFeedbackInfoGetAllResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Holds the whole result list; its element type is the read contract, not the create or
        /// update ones.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<TotalFeedbackInfoDataContract> _queryResult;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        ///Resultado da pesquisa de TotalFeedbackInfo.Obter tudo
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<TotalFeedbackInfoDataContract> QueryResult {
            get {
                return this._queryResult;
            }
            set {
                this._queryResult = value;
            }
        }
        
        /// <summary>
        /// Has no MessageBodyMember or MessageHeader attribute, so WCF leaves it out of the
        /// message; it holds only what the local side sets and is not filled from an incoming SOAP
        /// body.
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
namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    
    
    /// <summary>
    ///Mensagem de resposta ao pedido TotalFeedbackInfo.Obter tudo
    ///</summary>
    [System.ServiceModel.MessageContract()]
    public class TotalFeedbackInfoGetAllResponseMessage : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.TotalFeedbackInfoGetAllResponseMessageGenerated {
    }
}
#pragma warning restore 1591
