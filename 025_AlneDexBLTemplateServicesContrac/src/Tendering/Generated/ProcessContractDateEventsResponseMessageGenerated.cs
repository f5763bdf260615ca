/*
 * Holds the reply to processing contract date events: a success flag and error text, each an
 * unwrapped body part, with no other result data.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;



/*
 * ALERT: PLEASE DO NOT MODIFY THIS FILE AS ALL UPDATES WILL BE LOST.
 * The correct file to be edited is AlneDex.BLTemplate/services/AlneDex.BLTemplate.Services.Contracts/Tendering/ProcessContractDateEventsResponseMessage.cs.
 *
 */


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
     [MessageContract(IsWrapped = false)]
     public class ProcessContractDateEventsResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
     {
          /// <summary>
          /// A new reply has this false, so leaving it unset reports failure.
          /// </summary>
          private bool _success;
          /// <summary>
          /// Stored as given; may be null or empty whatever Success holds.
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
          /// Has no MessageBodyMember, so it is not among the body parts.
          /// </summary>
          public ExtensionDataObject ExtensionData 
          {
          	get { return _extensionDataField; }
          	set { _extensionDataField = value; }
          }

          /// <summary>
          /// Public and parameterless, so the service builds the reply directly.
          /// </summary>
          public ProcessContractDateEventsResponseMessageGenerated()
          {

          }

     }
}
