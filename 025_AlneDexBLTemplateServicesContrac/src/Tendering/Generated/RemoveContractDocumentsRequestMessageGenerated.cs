using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public partial class RemoveContractDocumentsRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The member name is spelled "Identifer". Renaming it would change the element name on the
        /// wire and break existing clients.
        /// </summary>
        private String _procedureRequestUniqueIdentifer;
        private String _requestAmendmentUniqueIdentifier;
        /// <summary>
        /// Tri-state: true, false, or not sent. The service decides how to read null.
        /// </summary>
        private Nullable<bool> _isRequestAmendment;
        /// <summary>
        /// The ids of the documents to remove. The list may be null or empty.
        /// </summary>
        private CustomListDataContract<long> _documentIds;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The serializer instantiates the request through this constructor.
        /// </summary>
        protected RemoveContractDocumentsRequestMessageGenerated()
        {
            // this is here so that the serializer can instantiate this object
        }

        /// <summary>
        /// Sets the header request info from the caller.
        /// </summary>
        public RemoveContractDocumentsRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
            // this is useful for instantiating the message with a given request caller. This sets the request info on the custom header        
        }

        /// <summary>
        /// Sets the header from request info that already exists.
        /// </summary>
        public RemoveContractDocumentsRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
            // this is useful for instantiating the message with the given request info. This sets the request info on the custom header
        }

        [MessageBodyMember]
        public String ProcedureRequestUniqueIdentifer
        {
            get { return _procedureRequestUniqueIdentifer; }
            set { _procedureRequestUniqueIdentifer = value; }
        }

        [MessageBodyMember]
        public String RequestAmendmentUniqueIdentifier
        {
            get { return _requestAmendmentUniqueIdentifier; }
            set { _requestAmendmentUniqueIdentifier = value; }
        }

        [MessageBodyMember]
        public Nullable<bool> IsRequestAmendment
        {
            get { return _isRequestAmendment; }
            set { _isRequestAmendment = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<long> DocumentIds
        {
            get { return _documentIds; }
            set { _documentIds = value; }
        }

        /// <summary>
        /// Preserves unknown members.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }        
    }
}
