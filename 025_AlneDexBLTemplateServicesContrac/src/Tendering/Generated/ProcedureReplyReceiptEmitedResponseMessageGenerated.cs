using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;



/*
 * ALERT: PLEASE DO NOT MODIFY THIS FILE AS ALL UPDATES WILL BE LOST.
 * The correct file to be edited is AlneDex.BLTemplate/services/AlneDex.BLTemplate.Services.Contracts/Tendering/ProcedureReplyReceiptEmitedResponseMessage.cs.
 *
 */


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
     /// <summary>
     /// This reply has no body members. The caller learns the outcome only from the base response
     /// contract or from a fault.
     /// </summary>
     [MessageContract(IsWrapped = false)]
     public class ProcedureReplyReceiptEmitedResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
     {
          [NonSerialized]
          private ExtensionDataObject _extensionDataField;
          public ExtensionDataObject ExtensionData 
          {
          	get { return _extensionDataField; }
          	set { _extensionDataField = value; }
          }

          /// <summary>
          /// Public and parameterless, so the reply can be built without any input.
          /// </summary>
          public ProcedureReplyReceiptEmitedResponseMessageGenerated()
          {

          }

     }
}
