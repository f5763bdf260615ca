/*
 * Holds the body of a request that names one comparative map line to convert. The line identifier
 * travels as a message body member, while unknown incoming members are kept in extension data so
 * they survive a round trip.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
  [System.ServiceModel.MessageContractAttribute()]
  public partial class ComparativeMapConvertLineFromComparativeAnalysisRequestMessageGenerated : AlneDex.BLTemplate.Services.Contracts.Tendering.ComparativeMapBaseBusinessTransactionRequestMessage, System.Runtime.Serialization.IExtensibleDataObject
  {
    
    /// <summary>
    /// Sent as set; nothing in this class checks it for null or empty.
    /// </summary>
    private string _lineIdentifier;

    /// <summary>
    /// NonSerialized keeps this field out of formatter-based serialization; it is reached only
    /// through ExtensionData.
    /// </summary>
    [System.NonSerialized()]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    
    protected ComparativeMapConvertLineFromComparativeAnalysisRequestMessageGenerated() : 
        base()
    {
    }
    
    public ComparativeMapConvertLineFromComparativeAnalysisRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
        base(reqCaller)
    {
    }
    
    public ComparativeMapConvertLineFromComparativeAnalysisRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
