/*
 * Holds the reply to a procedure assessment report print: the report, a success flag and error
 * text, each sent as a separate unwrapped body part. ProcedureAssessmentPrintReportResponseMessage
 * derives from it without adding members.
 */
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;



/*
 * ALERT: PLEASE DO NOT MODIFY THIS FILE AS ALL UPDATES WILL BE LOST.
 * The correct file to be edited is AlneDex.BLTemplate/services/AlneDex.BLTemplate.Services.Contracts/Tendering/ProcedureAssessmentPrintReportResponseMessage.cs.
 *
 */


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
     /// <summary>
     /// IsWrapped = false puts each MessageBodyMember directly in the message body, with no
     /// enclosing element.
     /// </summary>
     [MessageContract(IsWrapped = false)]
     public class ProcedureAssessmentPrintReportResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
     {
          /// <summary>
          /// Null until set; the properties below store and return values as given, with no checks
          /// between them.
          /// </summary>
          private ProcedureAssessmentReportDataContract _procedureAssessmentReport;
          private string _errorMessage;
          /// <summary>
          /// Defaults to false, so a reply returned without setting it reads as failed.
          /// </summary>
          private bool _success;
          [NonSerialized]
          private ExtensionDataObject _extensionDataField;
          /// <summary>
          /// ProcedureAssessmentReport
          /// </summary>
          [MessageBodyMember]
          public ProcedureAssessmentReportDataContract ProcedureAssessmentReport
          {
               get { return _procedureAssessmentReport; }
               set { _procedureAssessmentReport = value; }
          }
          /// <summary>
          /// ErrorMessage
          /// </summary>
          [MessageBodyMember]
          public string ErrorMessage
          {
               get { return _errorMessage; }
               set { _errorMessage = value; }
          }
          /// <summary>
          /// Success
          /// </summary>
          [MessageBodyMember]
          public bool Success
          {
               get { return _success; }
               set { _success = value; }
          }

          /// <summary>
          /// Not a MessageBodyMember, so it is not sent as a body part.
          /// </summary>
          public ExtensionDataObject ExtensionData 
          {
          	get { return _extensionDataField; }
          	set { _extensionDataField = value; }
          }

          /// <summary>
          /// Public and parameterless, unlike the request messages' protected constructor.
          /// </summary>
          public ProcedureAssessmentPrintReportResponseMessageGenerated()
          {

          }

     }
}
