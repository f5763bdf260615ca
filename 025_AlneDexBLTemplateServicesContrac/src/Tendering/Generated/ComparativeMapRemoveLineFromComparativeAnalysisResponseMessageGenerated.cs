/*
 * Holds the reply to removing a line: the identifiers of removed lines as one string and a list of
 * comparative map lines to refresh, both message body members, plus extension data for members
 * this type does not know.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
  [System.ServiceModel.MessageContractAttribute()]
  public partial class ComparativeMapRemoveLineFromComparativeAnalysisResponseMessageGenerated : AlneDex.BLTemplate.Services.Contracts.Tendering.ComparativeMapBaseBusinessTransactionResponseMessage, System.Runtime.Serialization.IExtensibleDataObject
  {
    
    /// <summary>
    /// The other replies report updated lines, but this one reports removed lines, still in a
    /// single string that this class does not parse.
    /// </summary>
    private string _removedLinesIdentifers;

    /// <summary>
    /// Stays null unless set by the code building the reply.
    /// </summary>
    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ComparativeMapLineDataContract> _linesToRefresh;

    [System.NonSerialized()]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    
    [System.ServiceModel.MessageBodyMemberAttribute()]
    public string RemovedLinesIdentifers
    {
      get
      {
        return this._removedLinesIdentifers;
      }
      set
      {
        this._removedLinesIdentifers = value;
      }
    }
    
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
    
    public ComparativeMapRemoveLineFromComparativeAnalysisResponseMessageGenerated()
    {
    }
  }
}
