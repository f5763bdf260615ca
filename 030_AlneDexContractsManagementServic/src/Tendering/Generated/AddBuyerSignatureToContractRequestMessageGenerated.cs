/*
 * WCF message contract for a buyer-signature request. It carries three body members: the final
 * document, the procurement contract and the signature to add. The class derives from
 * RequestMessageDataContract, whose caller or request-info context is supplied through the public
 * constructors, and it implements IExtensibleDataObject.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContractAttribute()]
    public class AddBuyerSignatureToContractRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// Null until assigned, like every reference-typed member here. A request built without it
        /// sends no final document.
        /// </summary>
        private DocumentDataContract _finalDocument;

        /// <summary>
        /// Typed as ProcurementContractDataContract. The supplier variant of this request uses
        /// SalesContractDataContract instead.
        /// </summary>
        private ProcurementContractDataContract _contract;

        private SignatureDataContract _signatureToAdd;

        /// <summary>
        /// Excluded from formatter-based serialization by NonSerialized.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code must use a constructor that supplies caller context.
        /// </summary>
        protected AddBuyerSignatureToContractRequestMessageGenerated() {
        }

        public AddBuyerSignatureToContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
                base(reqCaller) {
        }

        public AddBuyerSignatureToContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
                base(reqInfo) {
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public DocumentDataContract FinalDocument {
            get {
                return this._finalDocument;
            }
            set {
                this._finalDocument = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public ProcurementContractDataContract Contract {
            get {
                return this._contract;
            }
            set {
                this._contract = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public SignatureDataContract SignatureToAdd {
            get {
                return this._signatureToAdd;
            }
            set {
                this._signatureToAdd = value;
            }
        }

        /// <summary>
        /// Carries no MessageBodyMember attribute, so it is not a message part. It only satisfies
        /// IExtensibleDataObject by holding unrecognised data.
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
