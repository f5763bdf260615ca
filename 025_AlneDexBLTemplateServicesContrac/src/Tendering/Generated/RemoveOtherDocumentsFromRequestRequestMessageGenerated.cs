/*
 * Request body for removing other documents from a procedure request, shaped like the contract
 * variant. It sends two string identifiers, the IsRequestAmendment flag and a list of long
 * attestation IDs, each as its own SOAP body element. The constructors forward to the request base
 * class. The protected parameterless one keeps outside code from creating the message without an
 * IRequestCaller or RequestMessageInfo.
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
    public partial class RemoveOtherDocumentsFromRequestRequestMessageGenerated 
                        : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract
                        , IExtensibleDataObject
    {
        protected RemoveOtherDocumentsFromRequestRequestMessageGenerated() : base() {}
        public RemoveOtherDocumentsFromRequestRequestMessageGenerated(IRequestCaller reqCaller): base(reqCaller) {}
        public RemoveOtherDocumentsFromRequestRequestMessageGenerated(RequestMessageInfo reqInfo): base(reqInfo) {}
        private string _procedureRequestUniqueIdentifier;
        [MessageBodyMember]  public string ProcedureRequestUniqueIdentifier
        {
            get { return _procedureRequestUniqueIdentifier; }
            set { _procedureRequestUniqueIdentifier = value; }
        }
        /// <summary>
        /// This identifier is sent independently of IsRequestAmendment, and the message does not
        /// check that the two agree.
        /// </summary>
        private string _amendmentUniqueIdentifier;
        [MessageBodyMember]  public string AmendmentUniqueIdentifier
        {
            get { return _amendmentUniqueIdentifier; }
            set { _amendmentUniqueIdentifier = value; }
        }
        /// <summary>
        /// This flag defaults to false, so an unset flag reads the same as an explicit false on the
        /// receiving side.
        /// </summary>
        private bool _isRequestAmendment;
        [MessageBodyMember]  public bool IsRequestAmendment
        {
            get { return _isRequestAmendment; }
            set { _isRequestAmendment = value; }
        }
        /// <summary>
        /// This list is null until assigned, and the class does not create it, fill it or check it
        /// for duplicates.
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
