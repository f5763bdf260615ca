/*
 * Holds the body of a request that removes a selection and restores default values. It is
 * addressed by four strings (an award unique identifier, a supplier code, a source identifier and
 * a lot identifier) plus an AcceptComposedResult flag, and each is a message body member. It
 * derives straight from the common RequestMessageDataContract, not from the comparative map
 * transaction base, and keeps unknown incoming members in extension data.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
  [System.ServiceModel.MessageContractAttribute()]
  public partial class ComparativeMapRemoveSelectionAndRestoreDefaultValuesRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
  {
    
    /// <summary>
    /// None of the four string identifiers is checked here for null or empty, and nothing ties them
    /// together; they are sent exactly as set.
    /// </summary>
    private string _awardUniqueIdentifier;

    private string _supplierCode;
    
    private string _sourceIdentifier;
    
    private string _lotIdentifier;

    /// <summary>
    /// This is a plain bool, so it is false unless a caller sets it.
    /// </summary>
    private bool _acceptComposedResult;

    [System.NonSerialized()]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    
    /// <summary>
    /// The constructor is protected so that outside code must supply caller or request info, while
    /// derived classes can still chain to it.
    /// </summary>
    protected ComparativeMapRemoveSelectionAndRestoreDefaultValuesRequestMessageGenerated() : 
        base()
    {
    }
    
    public ComparativeMapRemoveSelectionAndRestoreDefaultValuesRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
        base(reqCaller)
    {
    }
    
    public ComparativeMapRemoveSelectionAndRestoreDefaultValuesRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
        base(reqInfo)
    {
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute()]
    public string AwardUniqueIdentifier
    {
      get
      {
        return this._awardUniqueIdentifier;
      }
      set
      {
        this._awardUniqueIdentifier = value;
      }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute()]
    public string SupplierCode
    {
      get
      {
        return this._supplierCode;
      }
      set
      {
        this._supplierCode = value;
      }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute()]
    public string SourceIdentifier
    {
      get
      {
        return this._sourceIdentifier;
      }
      set
      {
        this._sourceIdentifier = value;
      }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute()]
    public string LotIdentifier
    {
      get
      {
        return this._lotIdentifier;
      }
      set
      {
        this._lotIdentifier = value;
      }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute()]
    public bool AcceptComposedResult
    {
      get
      {
        return this._acceptComposedResult;
      }
      set
      {
        this._acceptComposedResult = value;
      }
    }
    
    public System.Runtime.Serialization.ExtensionDataObject ExtensionData
    {
      get
      {
        return this._extensionDataField;
      }
      set
      {
        this._extensionDataField = value;
      }
    }
  }
}
