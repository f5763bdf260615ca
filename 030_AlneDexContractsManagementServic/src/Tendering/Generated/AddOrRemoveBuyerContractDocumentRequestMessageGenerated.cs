/*
 * WCF message contract for changing the document set of a procurement contract, identified by a
 * string identifier. Removals, additions and updates travel as three separate lists of
 * DocumentDataContract, so one request can carry all three kinds of change. The class derives from
 * RequestMessageDataContract, which receives caller context from the public constructors. It
 * implements IExtensibleDataObject.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using System;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContractAttribute()]
    public class AddOrRemoveBuyerContractDocumentRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// Null unless assigned. A request that removes nothing can leave it null or set an empty
        /// list, and these are serialized differently.
        /// </summary>
        private CustomListDataContract<DocumentDataContract> _removeDocuments;

        /// <summary>
        /// Same list type as RemoveDocuments. Nothing in this class stops a document from appearing
        /// in more than one of the three lists.
        /// </summary>
        private CustomListDataContract<DocumentDataContract> _addDocuments;

        /// <summary>
        /// Third list, independent of the other two and null unless set.
        /// </summary>
        private CustomListDataContract<DocumentDataContract> _updateDocuments;

        /// <summary>
        /// The contract is named by a string identifier, not a numeric id, and it is null unless
        /// set.
        /// </summary>
        private string _procurementContractUniqueIdentifier;

        /// <summary>
        /// NonSerialized keeps the extension data out of formatter-based serialization.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only subclasses can create an instance without caller or request info.
        /// </summary>
        protected AddOrRemoveBuyerContractDocumentRequestMessageGenerated() {
        }

        public AddOrRemoveBuyerContractDocumentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
                base(reqCaller) {
        }

        public AddOrRemoveBuyerContractDocumentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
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
        public string ProcurementContractUniqueIdentifier {
            get {
                return this._procurementContractUniqueIdentifier;
            }
            set {
                this._procurementContractUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// No MessageBodyMember attribute, so it is not transmitted as a part. It holds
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
