using AlneDex.Services.Marketplace.Contracts.Office;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;



/*
 * ALERT: PLEASE DO NOT MODIFY THIS FILE AS ALL UPDATES WILL BE LOST.
 * The correct file to be edited is AlneDex.BLTemplate/services/AlneDex.BLTemplate.Services.Contracts/Tendering/ProcedureAssessmentPrintReportRequestMessage.cs.
 *
 */


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
     /// <summary>
     /// Request for an assessment report. Because it is unwrapped, renaming a property changes the
     /// element name that callers send.
     /// </summary>
     [MessageContract(IsWrapped = false)]
     public class ProcedureAssessmentPrintReportRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
     {
          /// <summary>
          /// A zero here or in the assessment id means it was never set, because a long cannot be
          /// null on the wire.
          /// </summary>
          private long _printTemplateIdentifier;
          private long _procedureAssessmentId;
          private PDocTargetDataContract _reportType;
          /// <summary>
          /// Nullable, so the service can tell "not given" apart from an explicit false. Code
          /// reading it has to decide what a missing value means.
          /// </summary>
          private System.Nullable<bool> _printToPDF;
          /// <summary>
          /// Null when no document is named. Only a set value points at an existing document.
          /// </summary>
          private System.Nullable<long> _documentId;
          /// <summary>
          /// NonSerialized applies only to binary serialization. WCF fills this field itself from
          /// XML elements it does not recognise.
          /// </summary>
          [NonSerialized]
          private ExtensionDataObject _extensionDataField;

          /// <summary>
          /// This constructor is used by WCF client service and it should not be used otherwise.
          /// </summary>
          protected ProcedureAssessmentPrintReportRequestMessageGenerated() { }

          /// <summary>
          /// Default constructor.
          /// </summary>
          public ProcedureAssessmentPrintReportRequestMessageGenerated(IRequestCaller reqCaller)
               : base(reqCaller)
          {
          }

          /// <summary>
          /// This method is never used in the application framework as we are always using constructor which takes IRequestCaller instance.
          /// We will, however, support this constructor just for complete object construction capabilities.
          /// </summary>
          /// <param name="reqInfo">Request meta object.</param>
          public ProcedureAssessmentPrintReportRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
          {
          }

          /// <summary>
          /// PrintTemplateIdentifier
          /// </summary>
          [MessageBodyMember]
          public long PrintTemplateIdentifier
          {
               get { return _printTemplateIdentifier; }
               set { _printTemplateIdentifier = value; }
          }
          /// <summary>
          /// ProcedureAssessmentId
          /// </summary>
          [MessageBodyMember]
          public long ProcedureAssessmentId
          {
               get { return _procedureAssessmentId; }
               set { _procedureAssessmentId = value; }
          }
          /// <summary>
          /// ReportType
          /// </summary>
          [MessageBodyMember]
          public PDocTargetDataContract ReportType
          {
               get { return _reportType; }
               set { _reportType = value; }
          }
          /// <summary>
          /// PrintToPDF
          /// </summary>
          [MessageBodyMember]
          public System.Nullable<bool> PrintToPDF
          {
               get { return _printToPDF; }
               set { _printToPDF = value; }
          }
          /// <summary>
          /// DocumentId
          /// </summary>
          [MessageBodyMember]
          public System.Nullable<long> DocumentId
          {
               get { return _documentId; }
               set { _documentId = value; }
          }

          /// <summary>
          /// Round-trips unknown elements so older and newer contract versions can exchange
          /// messages without losing data.
          /// </summary>
          public ExtensionDataObject ExtensionData 
          {
          	get { return _extensionDataField; }
          	set { _extensionDataField = value; }
          }
     }
}
