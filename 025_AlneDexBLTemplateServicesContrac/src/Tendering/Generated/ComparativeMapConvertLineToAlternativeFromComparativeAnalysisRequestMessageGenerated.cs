/*
 * Holds the body of a request that turns one comparative map line into an alternative of another.
 * Two line identifiers and a flag travel as message body members. The class derives from the
 * shared comparative map business transaction request, and ExtensionData keeps unknown incoming
 * members for a round trip.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
  [System.ServiceModel.MessageContractAttribute()]
  public partial class ComparativeMapConvertLineToAlternativeFromComparativeAnalysisRequestMessageGenerated : AlneDex.BLTemplate.Services.Contracts.Tendering.ComparativeMapBaseBusinessTransactionRequestMessage, System.Runtime.Serialization.IExtensibleDataObject
  {
    
    /// <summary>
    /// Identifies the line being converted; it is not checked here for null or empty.
    /// </summary>
    private string _lineIdentifier;

    /// <summary>
    /// Identifies the line that the converted one becomes an alternative to; nothing here ensures
    /// it differs from LineIdentifier.
    /// </summary>
    private string _alternativeToLineIdentifier;
    
    /// <summary>
    /// This is a plain bool, so it defaults to false when never set.
    /// </summary>
    private bool _returnConvertedLine;

    [System.NonSerialized()]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    
    protected ComparativeMapConvertLineToAlternativeFromComparativeAnalysisRequestMessageGenerated() : 
        base()
    {
    }
    
    public ComparativeMapConvertLineToAlternativeFromComparativeAnalysisRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
        base(reqCaller)
    {
    }
    
    public ComparativeMapConvertLineToAlternativeFromComparativeAnalysisRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
        base(reqInfo)
    {
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute()]
    public string LineIdentifier
    {
      get
      {
        return this._lineIdentifier;
      }
      set
      {
        this._lineIdentifier = value;
      }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute()]
    public string AlternativeToLineIdentifier
    {
      get
      {
        return this._alternativeToLineIdentifier;
      }
      set
      {
        this._alternativeToLineIdentifier = value;
      }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute()]
    public bool ReturnConvertedLine
    {
      get
      {
        return this._returnConvertedLine;
      }
      set
      {
        this._returnConvertedLine = value;
      }
    }
    
    /// <summary>
    /// This property has no MessageBodyMember attribute, so it is not a part of the message body
    /// itself.
    /// </summary>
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
