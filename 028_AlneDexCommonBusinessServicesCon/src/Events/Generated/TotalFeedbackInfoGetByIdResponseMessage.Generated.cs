/*
 * Response message for fetching one TotalFeedbackInfo by identifier; its single body member
 * QueryResult holds a TotalFeedbackInfoDataContract rather than a list, unlike the get-all
 * response. Being a WCF message contract, it is serialized member by member from its attributes,
 * not as one data contract.
 */
#pragma warning disable 1591

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    
    
    /// <summary>
    ///Mensagem de resposta ao pedido TotalFeedbackInfo.Obter por Id
    ///</summary>
    [System.ServiceModel.MessageContract()]
    public class TotalFeedbackInfoGetByIdResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Single item; null is a possible value, since nothing in this type assigns it.
        /// </summary>
        private TotalFeedbackInfoDataContract _queryResult;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        ///Resultado da pesquisa de TotalFeedbackInfo.Obter por Id
        ///</summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public TotalFeedbackInfoDataContract QueryResult {
            get {
                return this._queryResult;
            }
            set {
                this._queryResult = value;
            }
        }
        
        /// <summary>
        /// Not marked as a body or header member, so WCF message formatting does not carry it; it
        /// keeps only values set locally.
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
    ///Mensagem de resposta ao pedido TotalFeedbackInfo.Obter por Id
    ///</summary>
    [System.ServiceModel.MessageContract()]
    public class TotalFeedbackInfoGetByIdResponseMessage : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.TotalFeedbackInfoGetByIdResponseMessageGenerated {
    }
}
#pragma warning restore 1591
