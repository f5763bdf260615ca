/*
 * Carries the inputs of a print report request for a reply assessment across a WCF service
 * boundary as a message contract. Each body member is a plain field-backed property with no
 * checks, so values arrive exactly as the caller set them and unset longs stay 0. The class in the
 * second namespace derives from this one and only repeats the three constructors, because C# does
 * not inherit constructors, so callers can build the shorter-named type the same way.
 */
using AlneDex.Services.Marketplace.Contracts.Office;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract]
    public class ReplyAssessmentPrintReportRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        private long _printTemplateIdentifier;
        private long _replyAssessmentIdentifier;
        private PDocTargetDataContract _reportType;
        /// <summary>
        /// Nullable, so a caller that never sets it sends null, which the receiver can tell apart
        /// from an explicit false.
        /// </summary>
        private Nullable<bool> _printToPDF;
        /// <summary>
        /// Also nullable, so null can be told apart from a document identifier of 0.
        /// </summary>
        private Nullable<long> _documentId;
        /// <summary>
        /// Holds an ExtensionDataObject for the IExtensibleDataObject contract; NonSerialized keeps
        /// this field out of formatter-based serialization of the object.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

/// <summary>
/// Protected, so outside code cannot create a message without a caller or request info; only
/// derived classes can call it.
/// </summary>
protected ReplyAssessmentPrintReportRequestMessageGenerated():base()
        {
        }

/// <summary>
/// Both public constructors hand their argument straight to the base request type and set no body
/// member.
/// </summary>
public ReplyAssessmentPrintReportRequestMessageGenerated(IRequestCaller reqCaller):base(reqCaller)
        {
        }

public ReplyAssessmentPrintReportRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo)
        {
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long PrintTemplateIdentifier
        {
            get
            { return this._printTemplateIdentifier; }
            set
            { this._printTemplateIdentifier = value; }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long ReplyAssessmentIdentifier
        {
            get
            { return this._replyAssessmentIdentifier; }
            set
            { this._replyAssessmentIdentifier = value; }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public PDocTargetDataContract ReportType
        {
            get
            { return this._reportType; }
            set
            { this._reportType = value; }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Nullable<bool> PrintToPDF
        {
            get
            { return this._printToPDF; }
            set
            { this._printToPDF = value; }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Nullable<long> DocumentId
        {
            get
            { return this._documentId; }
            set
            { this._documentId = value; }
        }

        /// <summary>
        /// Has no MessageBodyMember attribute, so it is not one of the message body parts; it only
        /// stores whatever object is assigned.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {return this._extensionDataField;}
            set
            { this._extensionDataField = value; }
        }
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Adds no members of its own; every body member and ExtensionData come from the generated
    /// base.
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class ReplyAssessmentPrintReportRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ReplyAssessmentPrintReportRequestMessageGenerated
    {
        protected ReplyAssessmentPrintReportRequestMessage():base()
        {
        }

public ReplyAssessmentPrintReportRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller):base(reqCaller)
        {
        }

public ReplyAssessmentPrintReportRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo):base(reqInfo)
        {
        }
    }
}
