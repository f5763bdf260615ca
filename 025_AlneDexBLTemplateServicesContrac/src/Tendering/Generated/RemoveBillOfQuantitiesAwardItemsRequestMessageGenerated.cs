using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public partial class RemoveBillOfQuantitiesAwardItemsRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Required in practice: a plain long arrives as zero when it is not sent.
        /// </summary>
        private long _awardId;
        /// <summary>
        /// Optional. Null means no comparative analysis was given, which is distinct from an id of
        /// zero.
        /// </summary>
        private Nullable<long> _comparativeAnalysisId;
        /// <summary>
        /// The lot, source and supplier strings are null when they are omitted.
        /// </summary>
        private String _lotIdentifier;
        private String _sourceIdentifier;
        private String _supplierCode;
        /// <summary>
        /// Nullable, so three states travel over the wire: true, false, and not specified. The
        /// service decides what null means.
        /// </summary>
        private Nullable<bool> _removeReportAndContract;
        /// <summary>
        /// Also tri-state. Null is not the same as false.
        /// </summary>
        private Nullable<bool> _lastReport;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The serializer uses this constructor before it sets the body members.
        /// </summary>
        protected RemoveBillOfQuantitiesAwardItemsRequestMessageGenerated()
        {
            // this is here so that the serializer can instantiate this object
        }

        /// <summary>
        /// Puts the caller's request info on the custom header.
        /// </summary>
        public RemoveBillOfQuantitiesAwardItemsRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
            // this is useful for instantiating the message with a given request caller. This sets the request info on the custom header        
        }

        /// <summary>
        /// Reuses request info that has already been built for the header.
        /// </summary>
        public RemoveBillOfQuantitiesAwardItemsRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
            // this is useful for instantiating the message with the given request info. This sets the request info on the custom header
        }

        [MessageBodyMember]
        public long AwardId
        {
            get { return _awardId; }
            set { _awardId = value; }
        }

        [MessageBodyMember]
        public Nullable<long> ComparativeAnalysisId
        {
            get { return _comparativeAnalysisId; }
            set { _comparativeAnalysisId = value; }
        }

        [MessageBodyMember]
        public String LotIdentifier
        {
            get { return _lotIdentifier; }
            set { _lotIdentifier = value; }
        }

        [MessageBodyMember]
        public String SourceIdentifier
        {
            get { return _sourceIdentifier; }
            set { _sourceIdentifier = value; }
        }

        [MessageBodyMember]
        public String SupplierCode
        {
            get { return _supplierCode; }
            set { _supplierCode = value; }
        }

        [MessageBodyMember]
        public Nullable<bool> RemoveReportAndContract
        {
            get { return _removeReportAndContract; }
            set { _removeReportAndContract = value; }
        }

        [MessageBodyMember]
        public Nullable<bool> LastReport
        {
            get { return _lastReport; }
            set { _lastReport = value; }
        }

        /// <summary>
        /// Preserves members that this contract does not declare.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }        
    }
}
