/*
 * Holds the reply to a procedure request report print: a success flag, error text and the produced
 * document, as unwrapped body parts. The document type comes from the common library's Documents
 * contracts namespace.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;



/*
 * ALERT: PLEASE DO NOT MODIFY THIS FILE AS ALL UPDATES WILL BE LOST.
 * The correct file to be edited is AlneDex.BLTemplate/services/AlneDex.BLTemplate.Services.Contracts/Tendering/ProcedureRequestPrintReportResponseMessage.cs.
 *
 */


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
     /// <summary>
     /// Without a wrapper, Success, ErrorMessage and Document each appear as their own element in
     /// the message body.
     /// </summary>
     [MessageContract(IsWrapped = false)]
     public class ProcedureRequestPrintReportResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
     {
          /// <summary>
          /// Starts false; set it on success, since a new reply otherwise reports failure.
          /// </summary>
          private bool _success;
          private string _errorMessage;
          /// <summary>
          /// Null on a new reply; nothing here forces it to be set when Success is true.
          /// </summary>
          private DocumentDataContract _document;
          [NonSerialized]
          private ExtensionDataObject _extensionDataField;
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
          /// ErrorMessage
          /// </summary>
          [MessageBodyMember]
          public string ErrorMessage
          {
               get { return _errorMessage; }
               set { _errorMessage = value; }
          }
          /// <summary>
          /// Document
          /// </summary>
          [MessageBodyMember]
          public DocumentDataContract Document
          {
               get { return _document; }
               set { _document = value; }
          }

          public ExtensionDataObject ExtensionData 
          {
          	get { return _extensionDataField; }
          	set { _extensionDataField = value; }
          }

          /// <summary>
          /// Leaves every field at its default.
          /// </summary>
          public ProcedureRequestPrintReportResponseMessageGenerated()
          {

          }

     }
}
