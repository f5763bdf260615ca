/*
 * Defines the body of the response sent after a supplier signature is added: a signed final
 * document and the signature that was appended, each a WCF message body part, plus a holder for
 * unrecognized data. The class stores and returns what it is given, and it checks or derives
 * nothing.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Interoperation;
using Fenlalio.CommonLibrary.Services.Contracts.Labels;
using Fenlalio.CommonLibrary.Services.Contracts.Messaging;


namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class AddSupplierSignatureToContractResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Both references start null, so a response built without setting them carries neither a
        /// document nor a signature, and nothing here prevents that.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract _signedFinalDocument;
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.SignatureDataContract _appendedSignature;
        
        /// <summary>
        /// Read and written only through ExtensionData below; marked NonSerialized so that
        /// formatters honoring that attribute leave it out.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember()]
        public DocumentDataContract SignedFinalDocument
        {
            get
            {
                return this._signedFinalDocument;
            }
            set
            {
                this._signedFinalDocument = value;
            }
        }

        [MessageBodyMember()]
        public SignatureDataContract AppendedSignature
        {
            get
            {
                return this._appendedSignature;
            }
            set
            {
                this._appendedSignature = value;
            }
        }

        /// <summary>
        /// Implements IExtensibleDataObject: a serializer supporting that interface keeps elements
        /// it could not map to a declared member here and writes them back when the object is
        /// serialized again. It carries no MessageBodyMember attribute, so it is not a body part.
        /// </summary>
        public ExtensionDataObject ExtensionData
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
