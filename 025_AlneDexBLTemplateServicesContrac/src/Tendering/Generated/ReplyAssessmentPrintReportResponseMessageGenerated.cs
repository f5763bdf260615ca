/*
 * Describes the reply to a print report request: the produced document, a URI string for it, the
 * printed reply analysis data and a success flag, each as a WCF message body member. Properties
 * only store and return their fields, so every reference member is null and the flag is false
 * until the service sets them. The second class derives from this one, declares nothing new and
 * keeps a public parameterless constructor.
 */
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract()]
    public class ReplyAssessmentPrintReportResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        private DocumentDataContract _document;
        private string _documentUri;
        private ReplyAnalysisDataContract _printedReplyAssessment;
        /// <summary>
        /// Defaults to false, so a response the service never fills reads as not successful.
        /// </summary>
        private bool _sucess;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public DocumentDataContract Document
        {
            get
            {return this._document;}
            set
            { this._document = value; }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocumentUri
        {
            get
            {return this._documentUri;}
            set
            { this._documentUri = value; }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public ReplyAnalysisDataContract PrintedReplyAssessment
        {
            get
            {return this._printedReplyAssessment;}
            set
            { this._printedReplyAssessment = value; }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Sucess
        {
            get
            {return this._sucess;}
            set
            { this._sucess = value; }
        }

        /// <summary>
        /// IExtensibleDataObject requires this property; it has no MessageBodyMember attribute, so
        /// it is not one of the body parts.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {return this._extensionDataField;}
            set
            { this._extensionDataField = value; }
        }

/// <summary>
/// Public and empty, so a response can be created first and filled property by property.
/// </summary>
public ReplyAssessmentPrintReportResponseMessageGenerated()
        {
        }
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContract()]
    public class ReplyAssessmentPrintReportResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ReplyAssessmentPrintReportResponseMessageGenerated
    {

public ReplyAssessmentPrintReportResponseMessage()        {
        }
    }
}
