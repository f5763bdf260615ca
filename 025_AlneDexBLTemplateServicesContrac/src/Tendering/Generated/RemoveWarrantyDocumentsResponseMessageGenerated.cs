using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Generated message contract without extensions for ResponseMessage of element RemoveWarrantyDocuments.
    /// </summary>
    [MessageContract]
    public class RemoveWarrantyDocumentsResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// False until set, so an unfilled reply reports failure.
        /// </summary>
        private bool _success;
        /// <summary>
        /// Document ids the caller should drop; may be null when there is nothing to drop.
        /// </summary>
        private CustomListDataContract<long> _warrantyDocumentsToRemove;
        /// <summary>
        /// Full documents the caller should reload in place of its copies; may be null.
        /// </summary>
        private CustomListDataContract<WarrantyDocumentDataContract> _warrantyDocumentsToRefresh;
        /// <summary>
        /// Not a body member; it holds unknown members read during deserialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        // Gets or sets the value of _success.
        /// </summary>
        [MessageBodyMember]
        public bool Success
        {
            get { return this._success; }
            set { this._success = value; }
        }

        /// <summary>
        // Gets or sets the value of _warrantyDocumentsToRemove.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> WarrantyDocumentsToRemove
        {
            get { return this._warrantyDocumentsToRemove; }
            set { this._warrantyDocumentsToRemove = value; }
        }

        /// <summary>
        // Gets or sets the value of _warrantyDocumentsToRefresh.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<WarrantyDocumentDataContract> WarrantyDocumentsToRefresh
        {
            get { return this._warrantyDocumentsToRefresh; }
            set { this._warrantyDocumentsToRefresh = value; }
        }

        /// <summary>
        // Gets or sets the value of _extensionDataField.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
