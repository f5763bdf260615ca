/*
 * Holds the body of a request that includes one item back into a comparative analysis, named by
 * its line identifier. It extends the shared comparative map transaction request and keeps unknown
 * incoming members in extension data.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
  [System.ServiceModel.MessageContractAttribute()]
  public partial class ComparativeMapIncludeItemFromComparativeAnalysisRequestMessageGenerated : AlneDex.BLTemplate.Services.Contracts.Tendering.ComparativeMapBaseBusinessTransactionRequestMessage, System.Runtime.Serialization.IExtensibleDataObject
  {
    
    private string _lineIdentifier;

    /// <summary>
    /// Marked NonSerialized so formatter-based serialization skips it; its content is reached only
    /// through ExtensionData.
    /// </summary>
    [System.NonSerialized()]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    
    protected ComparativeMapIncludeItemFromComparativeAnalysisRequestMessageGenerated() : 
        base()
    {
    }
    
    public ComparativeMapIncludeItemFromComparativeAnalysisRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
        base(reqCaller)
    {
    }
    
    public ComparativeMapIncludeItemFromComparativeAnalysisRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
        base(reqInfo)
    {
    }
    
    /// <summary>
    /// Sent as a message body member; any value, including null, is accepted here.
    /// </summary>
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
