/*
 * Request body for removing other documents from a procurement contract. It sends the contract and
 * modification identifiers as strings, the IsContractModification flag and a list of long
 * attestation IDs, each as its own SOAP body element. The constructors only forward to the request
 * base class. The protected parameterless one forces outside code to supply an IRequestCaller or
 * RequestMessageInfo.
 */
using System;
using System.Web;

using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public partial class RemoveOtherDocumentsFromContractRequestMessageGenerated 
                        : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract
                        , IExtensibleDataObject
    {
        protected RemoveOtherDocumentsFromContractRequestMessageGenerated() : base() {}
        public RemoveOtherDocumentsFromContractRequestMessageGenerated(IRequestCaller reqCaller): base(reqCaller) {}
        public RemoveOtherDocumentsFromContractRequestMessageGenerated(RequestMessageInfo reqInfo): base(reqInfo) {}
        private string _procurementContractUniqueIdentifier;
        [MessageBodyMember]  public string ProcurementContractUniqueIdentifier
        {
            get { return _procurementContractUniqueIdentifier; }
            set { _procurementContractUniqueIdentifier = value; }
        }
        /// <summary>
        /// Nothing in this class ties this identifier to IsContractModification. Both are sent
        /// independently, and either identifier may be null.
        /// </summary>
        private string _contractModificationUniqueIdentifier;
        [MessageBodyMember]  public string ContractModificationUniqueIdentifier
        {
            get { return _contractModificationUniqueIdentifier; }
            set { _contractModificationUniqueIdentifier = value; }
        }
        /// <summary>
        /// A plain bool defaults to false, so a request that never sets this flag is sent as false,
        /// not as missing.
        /// </summary>
        private bool _isContractModification;
        [MessageBodyMember]  public bool IsContractModification
        {
            get { return _isContractModification; }
            set { _isContractModification = value; }
        }
        /// <summary>
        /// This list is null until assigned, and the class neither creates it nor checks it for
        /// empty or duplicate IDs.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _requestAttestationIds;
        [MessageBodyMember]  public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> RequestAttestationIds
        {
            get { return _requestAttestationIds; }
            set { _requestAttestationIds = value; }
        }
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
