using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;



/*
 * ALERT: PLEASE DO NOT MODIFY THIS FILE AS ALL UPDATES WILL BE LOST.
 * The correct file to be edited is AlneDex.BLTemplate/services/AlneDex.BLTemplate.Services.Contracts/Tendering/ProcedureInboxNextPhaseResponseMessage.cs.
 *
 */


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
     /// <summary>
     /// Reply for a phase move. Success and ErrorMessage report the outcome, and DorviFen names
     /// where the inbox went.
     /// </summary>
     [MessageContract(IsWrapped = false)]
     public class ProcedureInboxNextPhaseResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
     {
          private bool _success;
          private string _errorMessage;
          private StepMetaDataDataContract _dorviFen;
          /// <summary>
          /// Nullable, so a missing value stays separate from an explicit false. Clients need to
          /// handle null.
          /// </summary>
          private System.Nullable<bool> _needsRedirectToDorviFen;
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
          /// DorviFen
          /// </summary>
          [MessageBodyMember]
          public StepMetaDataDataContract DorviFen
          {
               get { return _dorviFen; }
               set { _dorviFen = value; }
          }
          /// <summary>
          /// NeedsRedirectToDorviFen
          /// </summary>
          [MessageBodyMember]
          public System.Nullable<bool> NeedsRedirectToDorviFen
          {
               get { return _needsRedirectToDorviFen; }
               set { _needsRedirectToDorviFen = value; }
          }

          public ExtensionDataObject ExtensionData 
          {
          	get { return _extensionDataField; }
          	set { _extensionDataField = value; }
          }

          /// <summary>
          /// Parameterless, so WCF and the service can build the reply freely.
          /// </summary>
          public ProcedureInboxNextPhaseResponseMessageGenerated()
          {

          }

     }
}
