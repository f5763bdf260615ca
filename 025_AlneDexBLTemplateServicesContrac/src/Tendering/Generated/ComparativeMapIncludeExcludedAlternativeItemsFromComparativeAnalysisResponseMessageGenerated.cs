/*
 * Holds the reply to restoring excluded alternative items: updated line identifiers in one string
 * and a list of comparative map lines to refresh, both message body members, plus extension data
 * for unknown members.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
  [System.ServiceModel.MessageContractAttribute()]
  public partial class ComparativeMapIncludeExcludedAlternativeItemsFromComparativeAnalysisResponseMessageGenerated : AlneDex.BLTemplate.Services.Contracts.Tendering.ComparativeMapBaseBusinessTransactionResponseMessage, System.Runtime.Serialization.IExtensibleDataObject
  {
    
    /// <summary>
    /// This is a single string, not a collection; this class neither formats nor parses it.
    /// </summary>
    private string _updatedLineIdentifers;

    /// <summary>
    /// Stays null unless set, so readers must cope with a missing list as well as an empty one.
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
    
    /// <summary>
    /// This constructor is public and parameterless, since a reply is built without caller or
    /// request info.
    /// </summary>
    public ComparativeMapIncludeExcludedAlternativeItemsFromComparativeAnalysisResponseMessageGenerated()
    {
    }
  }
}
