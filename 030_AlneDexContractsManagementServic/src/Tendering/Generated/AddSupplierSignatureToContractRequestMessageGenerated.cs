/*
 * WCF message contract for a supplier-signature request. It carries three body members: the final
 * document, the sales contract and the signature to add. The class derives from
 * RequestMessageDataContract, whose caller or request-info context comes through the public
 * constructors, and it implements IExtensibleDataObject. It matches the buyer-signature request
 * apart from the contract type.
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
    public class AddSupplierSignatureToContractRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// Null unless assigned, as are the other two body members.
        /// </summary>
        private DocumentDataContract _finalDocument;

        /// <summary>
        /// A SalesContractDataContract, where the buyer variant uses
        /// ProcurementContractDataContract.
        /// </summary>
        private SalesContractDataContract _contract;

        private SignatureDataContract _signatureToAdd;

        /// <summary>
        /// NonSerialized keeps the extension data out of formatter-based serialization.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only subclasses can create an instance without caller context.
        /// </summary>
        protected AddSupplierSignatureToContractRequestMessageGenerated() {
        }

        public AddSupplierSignatureToContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
                base(reqCaller) {
        }

        public AddSupplierSignatureToContractRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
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
        public SalesContractDataContract Contract {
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
        /// Carries no MessageBodyMember attribute, so it is not part of the message. It holds
        /// unrecognised data for IExtensibleDataObject.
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
