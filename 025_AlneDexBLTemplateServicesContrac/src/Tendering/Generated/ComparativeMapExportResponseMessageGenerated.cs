/*
 * Holds the reply to an export: a flag for errors during the export and two strings naming the
 * exported file, all message body members, with extension data for unknown members. It derives
 * from the common ResponseMessageDataContract, not the comparative map transaction response.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
  [System.ServiceModel.MessageContractAttribute()]
  public partial class ComparativeMapExportResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
  {
    
    /// <summary>
    /// Stays false unless set, so a reply that never sets it reads as an export without errors.
    /// </summary>
    private bool _errorsDuringExport;

    /// <summary>
    /// Both file strings stay null unless set, and nothing here ties them to the error flag.
    /// </summary>
    private string _exportedFileUri;
    
    private string _exportedFileId;

    [System.NonSerialized()]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    
    [System.ServiceModel.MessageBodyMemberAttribute()]
    public bool ErrorsDuringExport
    {
      get
      {
        return this._errorsDuringExport;
      }
      set
      {
        this._errorsDuringExport = value;
      }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute()]
    public string ExportedFileUri
    {
      get
      {
        return this._exportedFileUri;
      }
      set
      {
        this._exportedFileUri = value;
      }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute()]
    public string ExportedFileId
    {
      get
      {
        return this._exportedFileId;
      }
      set
      {
        this._exportedFileId = value;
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
    
    public ComparativeMapExportResponseMessageGenerated()
    {
    }
  }
}
