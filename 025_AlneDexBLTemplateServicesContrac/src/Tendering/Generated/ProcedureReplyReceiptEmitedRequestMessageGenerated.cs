using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;



/*
 * ALERT: PLEASE DO NOT MODIFY THIS FILE AS ALL UPDATES WILL BE LOST.
 * The correct file to be edited is AlneDex.BLTemplate/services/AlneDex.BLTemplate.Services.Contracts/Tendering/ProcedureReplyReceiptEmitedRequestMessage.cs.
 *
 */


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
     /// <summary>
     /// Request sent when a receipt is issued. It carries only the receipt id.
     /// </summary>
     [MessageContract(IsWrapped = false)]
     public class ProcedureReplyReceiptEmitedRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
     {
          /// <summary>
          /// A long, so a missing value arrives as zero rather than null.
          /// </summary>
          private long _receiptId;
          [NonSerialized]
          private ExtensionDataObject _extensionDataField;

          /// <summary>
          /// This constructor is used by WCF client service and it should not be used otherwise.
          /// </summary>
          protected ProcedureReplyReceiptEmitedRequestMessageGenerated() { }

          /// <summary>
          /// Default constructor.
          /// </summary>
          public ProcedureReplyReceiptEmitedRequestMessageGenerated(IRequestCaller reqCaller)
               : base(reqCaller)
          {
          }

          /// <summary>
          /// This method is never used in the application framework as we are always using constructor which takes IRequestCaller instance.
          /// We will, however, support this constructor just for complete object construction capabilities.
          /// </summary>
          /// <param name="reqInfo">Request meta object.</param>
          public ProcedureReplyReceiptEmitedRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
          {
          }

          /// <summary>
          /// ReceiptId
          /// </summary>
          [MessageBodyMember]
          public long ReceiptId
          {
               get { return _receiptId; }
               set { _receiptId = value; }
          }

          public ExtensionDataObject ExtensionData 
          {
          	get { return _extensionDataField; }
          	set { _extensionDataField = value; }
          }
     }
}
