/*
 * WCF message contract for changing the document set of a sales contract, identified by a string
 * identifier. Removals, additions and updates are carried as three independent
 * DocumentDataContract lists. The class derives from RequestMessageDataContract, whose caller
 * context is supplied through the public constructors, and it implements IExtensibleDataObject. It
 * mirrors the buyer request except that it names a sales contract rather than a procurement
 * contract.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using System;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContractAttribute()]
    public class AddOrRemoveSupplierContractDocumentRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// Null unless assigned. Null and an empty list are distinct values on the wire.
        /// </summary>
        private CustomListDataContract<DocumentDataContract> _removeDocuments;

        /// <summary>
        /// Nothing here checks these lists against RemoveDocuments or UpdateDocuments, so the same
        /// document may appear in several of them.
        /// </summary>
        private CustomListDataContract<DocumentDataContract> _addDocuments;

        private CustomListDataContract<DocumentDataContract> _updateDocuments;

        /// <summary>
        /// Identifies the sales contract by string. It is null when unset.
        /// </summary>
        private string _salesContractUniqueIdentifier;

        /// <summary>
        /// NonSerialized keeps this field out of formatter-based serialization.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code must supply an IRequestCaller or RequestMessageInfo.
        /// </summary>
        protected AddOrRemoveSupplierContractDocumentRequestMessageGenerated() {
        }

        public AddOrRemoveSupplierContractDocumentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
                base(reqCaller) {
        }

        public AddOrRemoveSupplierContractDocumentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
                base(reqInfo) {
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<DocumentDataContract> RemoveDocuments {
            get {
                return this._removeDocuments;
            }
            set {
                this._removeDocuments = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<DocumentDataContract> AddDocuments {
            get {
                return this._addDocuments;
            }
            set {
                this._addDocuments = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<DocumentDataContract> UpdateDocuments {
            get {
                return this._updateDocuments;
            }
            set {
                this._updateDocuments = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SalesContractUniqueIdentifier {
            get {
                return this._salesContractUniqueIdentifier;
            }
            set {
                this._salesContractUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Without a MessageBodyMember attribute it is not part of the message. It only holds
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
