using AlneDex.Services.Marketplace.Contracts.Events;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;



/*
 * ALERT: PLEASE DO NOT MODIFY THIS FILE AS ALL UPDATES WILL BE LOST.
 * The correct file to be edited is AlneDex.BLTemplate/services/AlneDex.BLTemplate.Services.Contracts/Tendering/ProcessContractDateEventsRequestMessage.cs.
 *
 */


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
     /// <summary>
     /// Request to process contract date events, using a periodicity and an optional modification
     /// flag.
     /// </summary>
     [MessageContract(IsWrapped = false)]
     public class ProcessContractDateEventsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
     {
          private string _additionalInfo;
          /// <summary>
          /// The lowercase name is the element name that callers send. Renaming it changes the
          /// contract.
          /// </summary>
          private System.Nullable<bool> _isModification;
          /// <summary>
          /// A reference type, so it can arrive as null when the caller leaves it out.
          /// </summary>
          private PeriodicityDataContract _periodicity;
          [NonSerialized]
          private ExtensionDataObject _extensionDataField;

          /// <summary>
          /// This constructor is used by WCF client service and it should not be used otherwise.
          /// </summary>
          protected ProcessContractDateEventsRequestMessageGenerated() { }

          /// <summary>
          /// Default constructor.
          /// </summary>
          public ProcessContractDateEventsRequestMessageGenerated(IRequestCaller reqCaller)
               : base(reqCaller)
          {
          }

          /// <summary>
          /// This method is never used in the application framework as we are always using constructor which takes IRequestCaller instance.
          /// We will, however, support this constructor just for complete object construction capabilities.
          /// </summary>
          /// <param name="reqInfo">Request meta object.</param>
          public ProcessContractDateEventsRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
          {
          }

          /// <summary>
          /// AdditionalInfo
          /// </summary>
          [MessageBodyMember]
          public string AdditionalInfo
          {
               get { return _additionalInfo; }
               set { _additionalInfo = value; }
          }
          /// <summary>
          /// isModification
          /// </summary>
          [MessageBodyMember]
          public System.Nullable<bool> isModification
          {
               get { return _isModification; }
               set { _isModification = value; }
          }
          /// <summary>
          /// Periodicity
          /// </summary>
          [MessageBodyMember]
          public PeriodicityDataContract Periodicity
          {
               get { return _periodicity; }
               set { _periodicity = value; }
          }

          public ExtensionDataObject ExtensionData 
          {
          	get { return _extensionDataField; }
          	set { _extensionDataField = value; }
          }
     }
}
