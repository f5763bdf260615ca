/*
 * Carries a request to send an assessment report to suppliers as a WCF message contract. It names
 * the stored report by its long id, gives the report type as a document-target data contract and
 * carries the report document itself. Each of these is a body member over its own private field.
 * The two public constructors forward the caller or request info to the base request type.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Office;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    [MessageContract]
    public class SendAssessmentReportToSuppliersRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        /// <summary>
        /// A long, so an id that is never set reads as 0.
        /// </summary>
        [MessageBodyMember]
        public long ProcedureAssessmentReportId { get { return _procedureAssessmentReportId; } set { _procedureAssessmentReportId = value; } }

        [MessageBodyMember]
        public PDocTargetDataContract ReportType { get { return _reportType; } set { _reportType = value; } }

        [MessageBodyMember]
        public DocumentDataContract ReportDocument { get { return _reportDocument; } set { _reportDocument = value; } }

        /// <summary>Implements IExtensibleDataObject.ExtensionData getter.</summary>
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

        private long _procedureAssessmentReportId;
        private PDocTargetDataContract _reportType;
        private DocumentDataContract _reportDocument;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code must use a public constructor.
        /// </summary>
        protected SendAssessmentReportToSuppliersRequestMessageGenerated() { }
        public SendAssessmentReportToSuppliersRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public SendAssessmentReportToSuppliersRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
