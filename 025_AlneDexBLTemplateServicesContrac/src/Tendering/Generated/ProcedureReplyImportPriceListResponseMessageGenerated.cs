/*
 * Holds the reply to a price list import for a procedure reply: only a success flag and error
 * text, sent as unwrapped body parts.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;



/*
 * ALERT: PLEASE DO NOT MODIFY THIS FILE AS ALL UPDATES WILL BE LOST.
 * The correct file to be edited is AlneDex.BLTemplate/services/AlneDex.BLTemplate.Services.Contracts/Tendering/ProcedureReplyImportPriceListResponseMessage.cs.
 *
 */


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
     [MessageContract(IsWrapped = false)]
     public class ProcedureReplyImportPriceListResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
     {
          /// <summary>
          /// False by default, so an unset reply reports failure; nothing here ties it to
          /// ErrorMessage.
          /// </summary>
          private bool _success;
          /// <summary>
          /// May stay null even when Success is false, since nothing here requires a message.
          /// </summary>
          private string _errorMessage;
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
          /// Kept out of the body parts because it lacks MessageBodyMember.
          /// </summary>
          public ExtensionDataObject ExtensionData 
          {
          	get { return _extensionDataField; }
          	set { _extensionDataField = value; }
          }

          /// <summary>
          /// Public, so service code can create the reply with no request caller.
          /// </summary>
          public ProcedureReplyImportPriceListResponseMessageGenerated()
          {

          }

     }
}
