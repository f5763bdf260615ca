using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;



/*
 * ALERT: PLEASE DO NOT MODIFY THIS FILE AS ALL UPDATES WILL BE LOST.
 * The correct file to be edited is AlneDex.BLTemplate/services/AlneDex.BLTemplate.Services.Contracts/Tendering/ProcedureReplyCounterProposalChangeStateResponseMessage.cs.
 *
 */


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
     /// <summary>
     /// Reply to the state change. Its only outcome member is spelled Sucess, and that spelling is
     /// the element name on the wire.
     /// </summary>
     [MessageContract(IsWrapped = false)]
     public class ProcedureReplyCounterProposalChangeStateResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
     {
          /// <summary>
          /// Renaming this to fix the spelling would change the element name and break clients
          /// built against it.
          /// </summary>
          private bool _sucess;
          [NonSerialized]
          private ExtensionDataObject _extensionDataField;
          /// <summary>
          /// Sucess
          /// </summary>
          [MessageBodyMember]
          public bool Sucess
          {
               get { return _sucess; }
               set { _sucess = value; }
          }

          public ExtensionDataObject ExtensionData 
          {
          	get { return _extensionDataField; }
          	set { _extensionDataField = value; }
          }

          public ProcedureReplyCounterProposalChangeStateResponseMessageGenerated()
          {

          }

     }
}
