/*
 * Defines the request message for saving lot price data as a WCF message contract. The body
 * carries two LongValuePairDataContract lists, one for base prices and one for minimum prices. It
 * also carries a data-sheet document type, request and amendment identifiers as strings, and an
 * optional price-list switch. The Generated class owns the fields, and the subclass re-exposes the
 * constructors that pass caller details to RequestMessageDataContract.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.DataSheet;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
  [System.ServiceModel.MessageContractAttribute()]
  public class SaveLotViewModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
  {
    /// <summary>
    /// Despite the Dictionary prefix this is a list of pairs, so nothing in the type stops the same
    /// key from appearing twice.
    /// </summary>
    private CustomListDataContract<LongValuePairDataContract> _dictionaryLotBasePriceValuesField;
    /// <summary>
    /// Same element type as the base-price list but a separate body member, so the two sets of
    /// values are sent independently and either can be null.
    /// </summary>
    private CustomListDataContract<LongValuePairDataContract> _dictionaryLotMinimumPriceValuesField;
    /// <summary>
    /// Document type from the DataSheet contracts; it is null unless the caller assigns one.
    /// </summary>
    private DataSheetDocumentTypeDataContract _documentTypeField;
    /// <summary>
    /// Identifiers travel as strings here, while other messages in this set use long ids.
    /// </summary>
    private string _requestUniqueIdentifierField;
    private string _amendmentUniqueIdentifierField;
    /// <summary>
    /// Nullable bool with three states: true, false, or unset (null), which the receiver can tell
    /// apart from false.
    /// </summary>
    private System.Nullable<bool> _usePriceListValuesField;
    /// <summary>
    /// Round-trip storage for unknown members, excluded from [Serializable]-style serialization.
    /// </summary>
    [System.NonSerialized]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    /// <summary>
    /// Protected, so outside construction must provide caller information to the base class.
    /// </summary>
    protected SaveLotViewModelRequestMessageGenerated(){}
    public SaveLotViewModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}
    public SaveLotViewModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
    [MessageBodyMember]
    public CustomListDataContract<LongValuePairDataContract> DictionaryLotBasePriceValues
    {
      get { return _dictionaryLotBasePriceValuesField; }
      set { _dictionaryLotBasePriceValuesField = value; }
    }
    [MessageBodyMember]
    public CustomListDataContract<LongValuePairDataContract> DictionaryLotMinimumPriceValues
    {
      get { return _dictionaryLotMinimumPriceValuesField; }
      set { _dictionaryLotMinimumPriceValuesField = value; }
    }
    [MessageBodyMember]
    public DataSheetDocumentTypeDataContract DocumentType
    {
      get { return _documentTypeField; }
      set { _documentTypeField = value; }
    }
    [MessageBodyMember]
    public string RequestUniqueIdentifier
    {
      get { return _requestUniqueIdentifierField; }
      set { _requestUniqueIdentifierField = value; }
    }
    [MessageBodyMember]
    public string AmendmentUniqueIdentifier
    {
      get { return _amendmentUniqueIdentifierField; }
      set { _amendmentUniqueIdentifierField = value; }
    }
    [MessageBodyMember]
    public System.Nullable<bool> UsePriceListValues
    {
      get { return _usePriceListValuesField; }
      set { _usePriceListValuesField = value; }
    }
    public System.Runtime.Serialization.ExtensionDataObject ExtensionData
    {
      get { return _extensionDataField; }
      set { _extensionDataField = value; }
    }
  }
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
  [System.ServiceModel.MessageContractAttribute()]
  public class SaveLotViewModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveLotViewModelRequestMessageGenerated
  {
    /// <summary>
    /// Constructors are not inherited, so each is declared again and forwarded unchanged.
    /// </summary>
    protected SaveLotViewModelRequestMessage(){}
    public SaveLotViewModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}
    public SaveLotViewModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
  }
}
