using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;



/*
 * ALERT: PLEASE DO NOT MODIFY THIS FILE AS ALL UPDATES WILL BE LOST.
 * The correct file to be edited is AlneDex.BLTemplate/services/AlneDex.BLTemplate.Services.Contracts/Tendering/ProcedureReplyImportPriceListRequestMessage.cs.
 *
 */


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
     /// <summary>
     /// Request to import a price list file into a reply. It names the file, the target question
     /// and line, the item rules, rounding and the currency.
     /// </summary>
     [MessageContract(IsWrapped = false)]
     public class ProcedureReplyImportPriceListRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
     {
          /// <summary>
          /// Strings arrive as null when the caller leaves them out, so the service must check each
          /// one it needs.
          /// </summary>
          private string _replyUniqueIdentifier;
          private string _fileId;
          private string _fileName;
          private string _fileLocation;
          /// <summary>
          /// The question and line ids are longs, so a missing value arrives as zero rather than
          /// null.
          /// </summary>
          private long _questionId;
          private long _lineId;
          /// <summary>
          /// Carried as well as the numeric LineId, so the line can be identified by either value.
          /// </summary>
          private string _lineIdentifier;
          /// <summary>
          /// Both flags default to false. A caller that leaves them out gets the strictest handling
          /// of alternative and extra items.
          /// </summary>
          private bool _acceptAlternativeItems;
          private bool _acceptExtraItems;
          /// <summary>
          /// Decimal places used for intermediate values, separate from those used for totals. The
          /// two can differ, for example 4 for unit prices and 2 for totals.
          /// </summary>
          private short _intermediumDecimalPlaces;
          /// <summary>
          /// A short, so zero is what a caller gets by leaving it out. Zero means no decimal places
          /// at all.
          /// </summary>
          private short _totalsDecimalPlaces;
          private string _currencyCode;
          private string _reference;
          /// <summary>
          /// NonSerialized affects only binary serialization, not the data contract serializer.
          /// </summary>
          [NonSerialized]
          private ExtensionDataObject _extensionDataField;

          /// <summary>
          /// This constructor is used by WCF client service and it should not be used otherwise.
          /// </summary>
          protected ProcedureReplyImportPriceListRequestMessageGenerated() { }

          /// <summary>
          /// Default constructor.
          /// </summary>
          public ProcedureReplyImportPriceListRequestMessageGenerated(IRequestCaller reqCaller)
               : base(reqCaller)
          {
          }

          /// <summary>
          /// This method is never used in the application framework as we are always using constructor which takes IRequestCaller instance.
          /// We will, however, support this constructor just for complete object construction capabilities.
          /// </summary>
          /// <param name="reqInfo">Request meta object.</param>
          public ProcedureReplyImportPriceListRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
          {
          }

          /// <summary>
          /// ReplyUniqueIdentifier
          /// </summary>
          [MessageBodyMember]
          public string ReplyUniqueIdentifier
          {
               get { return _replyUniqueIdentifier; }
               set { _replyUniqueIdentifier = value; }
          }
          /// <summary>
          /// FileId
          /// </summary>
          [MessageBodyMember]
          public string FileId
          {
               get { return _fileId; }
               set { _fileId = value; }
          }
          /// <summary>
          /// FileName
          /// </summary>
          [MessageBodyMember]
          public string FileName
          {
               get { return _fileName; }
               set { _fileName = value; }
          }
          /// <summary>
          /// FileLocation
          /// </summary>
          [MessageBodyMember]
          public string FileLocation
          {
               get { return _fileLocation; }
               set { _fileLocation = value; }
          }
          /// <summary>
          /// QuestionId
          /// </summary>
          [MessageBodyMember]
          public long QuestionId
          {
               get { return _questionId; }
               set { _questionId = value; }
          }
          /// <summary>
          /// LineId
          /// </summary>
          [MessageBodyMember]
          public long LineId
          {
               get { return _lineId; }
               set { _lineId = value; }
          }
          /// <summary>
          /// LineIdentifier
          /// </summary>
          [MessageBodyMember]
          public string LineIdentifier
          {
               get { return _lineIdentifier; }
               set { _lineIdentifier = value; }
          }
          /// <summary>
          /// AcceptAlternativeItems
          /// </summary>
          [MessageBodyMember]
          public bool AcceptAlternativeItems
          {
               get { return _acceptAlternativeItems; }
               set { _acceptAlternativeItems = value; }
          }
          /// <summary>
          /// AcceptExtraItems
          /// </summary>
          [MessageBodyMember]
          public bool AcceptExtraItems
          {
               get { return _acceptExtraItems; }
               set { _acceptExtraItems = value; }
          }
          /// <summary>
          /// IntermediumDecimalPlaces
          /// </summary>
          [MessageBodyMember]
          public short IntermediumDecimalPlaces
          {
               get { return _intermediumDecimalPlaces; }
               set { _intermediumDecimalPlaces = value; }
          }
          /// <summary>
          /// TotalsDecimalPlaces
          /// </summary>
          [MessageBodyMember]
          public short TotalsDecimalPlaces
          {
               get { return _totalsDecimalPlaces; }
               set { _totalsDecimalPlaces = value; }
          }
          /// <summary>
          /// CurrencyCode
          /// </summary>
          [MessageBodyMember]
          public string CurrencyCode
          {
               get { return _currencyCode; }
               set { _currencyCode = value; }
          }
          /// <summary>
          /// Reference
          /// </summary>
          [MessageBodyMember]
          public string Reference
          {
               get { return _reference; }
               set { _reference = value; }
          }

          public ExtensionDataObject ExtensionData 
          {
          	get { return _extensionDataField; }
          	set { _extensionDataField = value; }
          }
     }
}
