using AlneDex.Services.Marketplace.Contracts.Office;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;



/*
 * ALERT: PLEASE DO NOT MODIFY THIS FILE AS ALL UPDATES WILL BE LOST.
 * The correct file to be edited is AlneDex.BLTemplate/services/AlneDex.BLTemplate.Services.Contracts/Tendering/ProcedureRequestPrintReportRequestMessage.cs.
 *
 */


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
     /// <summary>
     /// Request for a procedure request report. It has no DocumentId, unlike the assessment print
     /// request.
     /// </summary>
     [MessageContract(IsWrapped = false)]
     public class ProcedureRequestPrintReportRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
     {
          /// <summary>
          /// Named PrintTemplateId here but PrintTemplateIdentifier on the assessment request.
          /// These are different element names on the wire.
          /// </summary>
          private long _printTemplateId;
          private long _requestId;
          private PDocTargetDataContract _reportType;
          /// <summary>
          /// Nullable, so "not given" stays separate from false. The service has to pick a default
          /// when it is null.
          /// </summary>
          private System.Nullable<bool> _printToPDF;
          [NonSerialized]
          private ExtensionDataObject _extensionDataField;

          /// <summary>
          /// This constructor is used by WCF client service and it should not be used otherwise.
          /// </summary>
          protected ProcedureRequestPrintReportRequestMessageGenerated() { }

          /// <summary>
          /// Default constructor.
          /// </summary>
          public ProcedureRequestPrintReportRequestMessageGenerated(IRequestCaller reqCaller)
               : base(reqCaller)
          {
          }

          /// <summary>
          /// This method is never used in the application framework as we are always using constructor which takes IRequestCaller instance.
          /// We will, however, support this constructor just for complete object construction capabilities.
          /// </summary>
          /// <param name="reqInfo">Request meta object.</param>
          public ProcedureRequestPrintReportRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
          {
          }

          /// <summary>
          /// PrintTemplateId
          /// </summary>
          [MessageBodyMember]
          public long PrintTemplateId
          {
               get { return _printTemplateId; }
               set { _printTemplateId = value; }
          }
          /// <summary>
          /// RequestId
          /// </summary>
          [MessageBodyMember]
          public long RequestId
          {
               get { return _requestId; }
               set { _requestId = value; }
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

          public ExtensionDataObject ExtensionData 
          {
          	get { return _extensionDataField; }
          	set { _extensionDataField = value; }
          }
     }
}
