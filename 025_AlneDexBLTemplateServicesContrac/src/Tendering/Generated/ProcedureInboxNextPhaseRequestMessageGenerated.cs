using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;



/*
 * ALERT: PLEASE DO NOT MODIFY THIS FILE AS ALL UPDATES WILL BE LOST.
 * The correct file to be edited is AlneDex.BLTemplate/services/AlneDex.BLTemplate.Services.Contracts/Tendering/ProcedureInboxNextPhaseRequestMessage.cs.
 *
 */


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
     /// <summary>
     /// Request to move a procedure inbox on. It carries the step the client is on now and the
     /// document being worked on.
     /// </summary>
     [MessageContract(IsWrapped = false)]
     public class ProcedureInboxNextPhaseRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
     {
          /// <summary>
          /// The client sends its current step, and the service answers with a DorviFen. If it
          /// sends a stale step, the service may move on from the wrong phase.
          /// </summary>
          private StepMetaDataDataContract _currentStep;
          private ProcedureInboxDataContract _currentDocument;
          /// <summary>
          /// Ignored by binary serialization. It holds elements this version of the contract does
          /// not declare.
          /// </summary>
          [NonSerialized]
          private ExtensionDataObject _extensionDataField;

          /// <summary>
          /// This constructor is used by WCF client service and it should not be used otherwise.
          /// </summary>
          protected ProcedureInboxNextPhaseRequestMessageGenerated() { }

          /// <summary>
          /// Default constructor.
          /// </summary>
          public ProcedureInboxNextPhaseRequestMessageGenerated(IRequestCaller reqCaller)
               : base(reqCaller)
          {
          }

          /// <summary>
          /// This method is never used in the application framework as we are always using constructor which takes IRequestCaller instance.
          /// We will, however, support this constructor just for complete object construction capabilities.
          /// </summary>
          /// <param name="reqInfo">Request meta object.</param>
          public ProcedureInboxNextPhaseRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
          {
          }

          /// <summary>
          /// CurrentStep
          /// </summary>
          [MessageBodyMember]
          public StepMetaDataDataContract CurrentStep
          {
               get { return _currentStep; }
               set { _currentStep = value; }
          }
          /// <summary>
          /// CurrentDocument
          /// </summary>
          [MessageBodyMember]
          public ProcedureInboxDataContract CurrentDocument
          {
               get { return _currentDocument; }
               set { _currentDocument = value; }
          }

          public ExtensionDataObject ExtensionData 
          {
          	get { return _extensionDataField; }
          	set { _extensionDataField = value; }
          }
     }
}
