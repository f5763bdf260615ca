/*
 * Holds the reply to a line conversion: a list of comparative map lines under LinesToRefresh, sent
 * as a message body member, plus extension data that keeps members this type does not know.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
  [System.ServiceModel.MessageContractAttribute()]
  public partial class ComparativeMapConvertLineFromComparativeAnalysisResponseMessageGenerated : AlneDex.BLTemplate.Services.Contracts.Tendering.ComparativeMapBaseBusinessTransactionResponseMessage, System.Runtime.Serialization.IExtensibleDataObject
  {
    
    /// <summary>
    /// Starts as null until set, so readers must handle a reply that carries no list at all.
    /// </summary>
    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ComparativeMapLineDataContract> _linesToRefresh;

    [System.NonSerialized()]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    
    [System.ServiceModel.MessageBodyMemberAttribute()]
    public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ComparativeMapLineDataContract> LinesToRefresh
    {
      get
      {
        return this._linesToRefresh;
      }
      set
      {
        this._linesToRefresh = value;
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
    
    /// <summary>
    /// This constructor is public and parameterless, unlike those of the request types, because a
    /// reply is built without caller or request info.
    /// </summary>
    public ComparativeMapConvertLineFromComparativeAnalysisResponseMessageGenerated()
    {
    }
  }
}
