/*
 * Holds the reply to excluding an item: the identifiers of updated lines as one string and a list
 * of comparative map lines to refresh, both sent as message body members, plus extension data for
 * members this type does not know.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
  [System.ServiceModel.MessageContractAttribute()]
  public partial class ComparativeMapExcludeItemFromComparativeAnalysisResponseMessageGenerated : AlneDex.BLTemplate.Services.Contracts.Tendering.ComparativeMapBaseBusinessTransactionResponseMessage, System.Runtime.Serialization.IExtensibleDataObject
  {
    
    /// <summary>
    /// This is a single string rather than a collection; this class sets no format for it and does
    /// no parsing.
    /// </summary>
    private string _updatedLineIdentifers;

    /// <summary>
    /// Stays null until set; an empty list and a null one are not told apart here.
    /// </summary>
    private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ComparativeMapLineDataContract> _linesToRefresh;

    [System.NonSerialized()]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    
    [System.ServiceModel.MessageBodyMemberAttribute()]
    public string UpdatedLineIdentifers
    {
      get
      {
        return this._updatedLineIdentifers;
      }
      set
      {
        this._updatedLineIdentifers = value;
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
    
    public ComparativeMapExcludeItemFromComparativeAnalysisResponseMessageGenerated()
    {
    }
  }
}
