/*
 * Defines the SOAP request body that asks for an outline container using two numeric values and a
 * list of supplier lots. A caller creates it through a public constructor that passes caller or
 * message info to RequestMessageDataContract, then sets the three body members. The two numbers
 * are plain longs and the list may be left null; none of the properties validates input.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using AlneDex.Services.Marketplace.Contracts.Community;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GetOutlineContainerByReplyDataRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Non-nullable long, so it starts at 0, and an unset value cannot be told apart from an
        /// explicit 0.
        /// </summary>
        private long _replyData;
        
        /// <summary>
        /// Also a non-nullable long starting at 0; nothing here relates it to ReplyData.
        /// </summary>
        private long _requestData;
        
        /// <summary>
        /// Null unless assigned; an assigned empty list and a null list are different values on the
        /// wire.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract> _supplierLots;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code cannot build the request without caller or message info.
        /// </summary>
        protected GetOutlineContainerByReplyDataRequestMessageGenerated() {
        }
        
        public GetOutlineContainerByReplyDataRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetOutlineContainerByReplyDataRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long ReplyData {
            get {
                return this._replyData;
            }
            set {
                this._replyData = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long RequestData {
            get {
                return this._requestData;
            }
            set {
                this._requestData = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract> SupplierLots {
            get {
                return this._supplierLots;
            }
            set {
                this._supplierLots = value;
            }
        }
        
        /// <summary>
        /// Holds unrecognised elements for round-tripping; it is not part of the body.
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
