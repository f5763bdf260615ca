/*
 * Holds the input for deleting draft warranties: a CustomListDataContract of string identifiers as
 * its only WCF message body member. The constructors forward caller or request information to
 * RequestMessageDataContract and never create the list, so it is null until assigned. Nothing here
 * removes duplicates or rejects empty identifiers.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Crm;
    using AlneDex.Services.Community.Contracts.Base;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.Base;
    using AlneDex.BLTemplate.Services.Contracts;

    
    /// <summary>
    /// Implements IExtensibleDataObject through ExtensionData.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class DeleteDraftWarrantyRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// The identifiers are plain strings, so the class applies no format to them. An unset list
        /// arrives as null rather than empty.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _listOfWarrantyIdentifiersToDelete;
        
        /// <summary>
        /// NonSerialized, and not a message part, because its property has no body member
        /// attribute.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so DeleteDraftWarrantyRequestMessage can chain here without caller data.
        /// </summary>
        protected DeleteDraftWarrantyRequestMessageGenerated() {
        }

        /// <summary>
        /// Passes the caller to RequestMessageDataContract unchanged.
        /// </summary>
        public DeleteDraftWarrantyRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {
        }

        /// <summary>
        /// Passes the RequestMessageInfo to RequestMessageDataContract unchanged.
        /// </summary>
        public DeleteDraftWarrantyRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {
        }

        /// <summary>
        /// The setter stores the list reference as given, so null or a replacement list is accepted
        /// at any time.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ListOfWarrantyIdentifiersToDelete {
            get {
                return this._listOfWarrantyIdentifiersToDelete;
            }
            set {
                this._listOfWarrantyIdentifiersToDelete = value;
            }
        }
        
        /// <summary>
        /// Keeps unmapped data for serializers that honor IExtensibleDataObject.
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
