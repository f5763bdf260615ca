using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;



/*
 * ALERT: PLEASE DO NOT MODIFY THIS FILE AS ALL UPDATES WILL BE LOST.
 * The correct file to be edited is AlneDex.BLTemplate/services/AlneDex.BLTemplate.Services.Contracts/Tendering/ProcedureReplyCounterProposalChangeStateRequestMessage.cs.
 *
 */


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
     /// <summary>
     /// Request that sets a counter-proposal reply to a given state. The reply is found by its
     /// unique identifier string.
     /// </summary>
     [MessageContract(IsWrapped = false)]
     public class ProcedureReplyCounterProposalChangeStateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
     {
          /// <summary>
          /// The reply is matched by this string. Null or empty cannot identify any reply.
          /// </summary>
          private string _procedureReplyUniqueIdentifier;
          /// <summary>
          /// This is an enum-typed member. Any value the receiver's contract does not define will
          /// fail deserialization.
          /// </summary>
          private ReplyStateDataContract _procedureReplyStateEnum;
          [NonSerialized]
          private ExtensionDataObject _extensionDataField;

          /// <summary>
          /// This constructor is used by WCF client service and it should not be used otherwise.
          /// </summary>
          protected ProcedureReplyCounterProposalChangeStateRequestMessageGenerated() { }

          /// <summary>
          /// Default constructor.
          /// </summary>
          public ProcedureReplyCounterProposalChangeStateRequestMessageGenerated(IRequestCaller reqCaller)
               : base(reqCaller)
          {
          }

          /// <summary>
          /// This method is never used in the application framework as we are always using constructor which takes IRequestCaller instance.
          /// We will, however, support this constructor just for complete object construction capabilities.
          /// </summary>
          /// <param name="reqInfo">Request meta object.</param>
          public ProcedureReplyCounterProposalChangeStateRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
          {
          }

          /// <summary>
          /// ProcedureReplyUniqueIdentifier
          /// </summary>
          [MessageBodyMember]
          public string ProcedureReplyUniqueIdentifier
          {
               get { return _procedureReplyUniqueIdentifier; }
               set { _procedureReplyUniqueIdentifier = value; }
          }
          /// <summary>
          /// ProcedureReplyStateEnum
          /// </summary>
          [MessageBodyMember]
          public ReplyStateDataContract ProcedureReplyStateEnum
          {
               get { return _procedureReplyStateEnum; }
               set { _procedureReplyStateEnum = value; }
          }

          public ExtensionDataObject ExtensionData 
          {
          	get { return _extensionDataField; }
          	set { _extensionDataField = value; }
          }
     }
}
