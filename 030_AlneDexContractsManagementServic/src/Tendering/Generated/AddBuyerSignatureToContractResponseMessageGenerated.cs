/*
 * WCF message contract returned from the buyer-signature operation. It carries the signed final
 * document and the appended signature as two body members. The class derives from
 * ResponseMessageDataContract and implements IExtensibleDataObject.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using System;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContractAttribute()]
    public class AddBuyerSignatureToContractResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// Null unless the service assigns it.
        /// </summary>
        private DocumentDataContract _signedFinalDocument;

        /// <summary>
        /// Separate from SignedFinalDocument and null unless assigned, so a caller can receive one
        /// without the other.
        /// </summary>
        private SignatureDataContract _appendedSignature;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public DocumentDataContract SignedFinalDocument {
            get {
                return this._signedFinalDocument;
            }
            set {
                this._signedFinalDocument = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public SignatureDataContract AppendedSignature {
            get {
                return this._appendedSignature;
            }
            set {
                this._appendedSignature = value;
            }
        }

        /// <summary>
        /// Not marked as a body member, so it is kept out of the message body. It exists only for
        /// IExtensibleDataObject.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }

        public AddBuyerSignatureToContractResponseMessageGenerated()
        {
        }
    }
}
