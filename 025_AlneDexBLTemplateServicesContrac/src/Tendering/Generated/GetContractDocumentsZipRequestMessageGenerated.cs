/*
 * Carries a WCF request whose body holds a request unique identifier string and a list of contract
 * document entries, each as its own element. The caller builds it with an IRequestCaller or
 * RequestMessageInfo and sets both values. The list is not created here, so it is null until
 * assigned, and nothing checks it for emptiness or duplicate entries.
 */
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class GetContractDocumentsZipRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until assigned; not validated here.
        /// </summary>
        private string _requestUniqueIdentifier;
        
        /// <summary>
        /// The setter stores the list reference itself, so changes made to that same list object
        /// before sending show up in the message.
        /// </summary>
        private CustomListDataContract<ContractDocumentDataContract> _contractDocumentsList;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected so outside code must supply caller or request information.
        /// </summary>
        protected GetContractDocumentsZipRequestMessageGenerated() : base() {
        }

        public GetContractDocumentsZipRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public GetContractDocumentsZipRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        [MessageBodyMember()]
        public string RequestUniqueIdentifier {
            get {
                return this._requestUniqueIdentifier;
            }
            set {
                this._requestUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<ContractDocumentDataContract> ContractDocumentsList {
            get {
                return this._contractDocumentsList;
            }
            set {
                this._contractDocumentsList = value;
            }
        }
        
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
