/*
 * Defines the reply body for removing contract documents as a WCF message contract, returning a
 * success flag plus two lists as SOAP body parts, one of document ids and one of full document
 * contracts, with common reply state from ResponseMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public partial class RemoveContractDocumentsResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
    {
        private bool _success;
        /// <summary>
        /// Holds ids only, while the next list holds whole ContractDocumentDataContract objects;
        /// each list starts null and arrives null if the sender leaves it unset.
        /// </summary>
        private CustomListDataContract<long> _contractDocumentsToRemove;
        private CustomListDataContract<ContractDocumentDataContract> _contractDocumentsToRefresh;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public bool Success
        {
            get { return _success; }
            set { _success = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<long> ContractDocumentsToRemove
        {
            get { return _contractDocumentsToRemove; }
            set { _contractDocumentsToRemove = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<ContractDocumentDataContract> ContractDocumentsToRefresh
        {
            get { return _contractDocumentsToRefresh; }
            set { _contractDocumentsToRefresh = value; }
        }

        /// <summary>
        /// Without MessageBodyMember it is not written as a body part; it is present to implement
        /// IExtensibleDataObject.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
