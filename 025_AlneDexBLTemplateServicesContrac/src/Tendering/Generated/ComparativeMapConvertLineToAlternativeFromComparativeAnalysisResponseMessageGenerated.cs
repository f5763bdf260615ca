/*
 * Holds the reply to converting a line into an alternative: at most one comparative map line in
 * LineToAdd, sent as a message body member, and extension data for members this type does not
 * know.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
  [System.ServiceModel.MessageContractAttribute()]
  public partial class ComparativeMapConvertLineToAlternativeFromComparativeAnalysisResponseMessageGenerated : AlneDex.BLTemplate.Services.Contracts.Tendering.ComparativeMapBaseBusinessTransactionResponseMessage, System.Runtime.Serialization.IExtensibleDataObject
  {
    
    /// <summary>
    /// This is a single line rather than a list, and it stays null unless set, which readers must
    /// allow for.
    /// </summary>
    private AlneDex.Services.Marketplace.Contracts.TenderingSupport.ComparativeMapLineDataContract _lineToAdd;

    [System.NonSerialized()]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    
    [System.ServiceModel.MessageBodyMemberAttribute()]
    public AlneDex.Services.Marketplace.Contracts.TenderingSupport.ComparativeMapLineDataContract LineToAdd
    {
      get
      {
        return this._lineToAdd;
      }
      set
      {
        this._lineToAdd = value;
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
    /// This public parameterless constructor is enough, since the reply needs no caller or request
    /// info.
    /// </summary>
    public ComparativeMapConvertLineToAlternativeFromComparativeAnalysisResponseMessageGenerated()
    {
    }
  }
}
