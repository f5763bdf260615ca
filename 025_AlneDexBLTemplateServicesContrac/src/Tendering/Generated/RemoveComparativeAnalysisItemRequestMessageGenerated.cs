using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public partial class RemoveComparativeAnalysisItemRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Nullable, so a request can leave out the line. Null is distinct from line zero.
        /// </summary>
        private Nullable<long> _lineId;
        /// <summary>
        /// Not nullable. If it is omitted it deserializes as zero.
        /// </summary>
        private long _comparativeAnalysisId;
        /// <summary>
        /// The supplier, source and lot strings are null when they are not sent.
        /// </summary>
        private String _supplierCode;
        private String _sourceIdentifier;
        private String _lotIdentifier;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The serializer instantiates the request through this constructor.
        /// </summary>
        protected RemoveComparativeAnalysisItemRequestMessageGenerated()
        {
            // this is here so that the serializer can instantiate this object
        }

        /// <summary>
        /// Sets the header request info from the caller.
        /// </summary>
        public RemoveComparativeAnalysisItemRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
            // this is useful for instantiating the message with a given request caller. This sets the request info on the custom header        
        }

        /// <summary>
        /// Sets the header from request info that already exists.
        /// </summary>
        public RemoveComparativeAnalysisItemRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
            // this is useful for instantiating the message with the given request info. This sets the request info on the custom header
        }

        [MessageBodyMember]
        public Nullable<long> LineId
        {
            get { return _lineId; }
            set { _lineId = value; }
        }

        [MessageBodyMember]
        public long ComparativeAnalysisId
        {
            get { return _comparativeAnalysisId; }
            set { _comparativeAnalysisId = value; }
        }

        [MessageBodyMember]
        public String SupplierCode
        {
            get { return _supplierCode; }
            set { _supplierCode = value; }
        }

        [MessageBodyMember]
        public String SourceIdentifier
        {
            get { return _sourceIdentifier; }
            set { _sourceIdentifier = value; }
        }

        [MessageBodyMember]
        public String LotIdentifier
        {
            get { return _lotIdentifier; }
            set { _lotIdentifier = value; }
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
