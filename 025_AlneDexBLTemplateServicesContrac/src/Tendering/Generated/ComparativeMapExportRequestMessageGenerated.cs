/*
 * Holds the body of a request to export a comparative analysis: which analysis, a business item
 * configuration name, a display flag and the output format, each sent as a message body member.
 * Unlike the other comparative map requests, it derives straight from the common
 * RequestMessageDataContract rather than the comparative map transaction base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
  [System.ServiceModel.MessageContractAttribute()]
  public partial class ComparativeMapExportRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
  {
    
    /// <summary>
    /// This long defaults to 0 when never set, and no check here rejects that value.
    /// </summary>
    private long _comparativeAnalysisId;

    /// <summary>
    /// Passed through unchanged; null or empty is not rejected in this class.
    /// </summary>
    private string _businessItemConfigName;
    
    /// <summary>
    /// This is a plain bool, so it is false unless a caller sets it.
    /// </summary>
    private bool _displayFenlalioTrust;

    /// <summary>
    /// Its possible values come from the shared ExportFormatDataContract type; nothing here picks a
    /// default.
    /// </summary>
    private Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract _exportSaveFormat;

    [System.NonSerialized()]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    
    protected ComparativeMapExportRequestMessageGenerated() : 
        base()
    {
    }
    
    public ComparativeMapExportRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
        base(reqCaller)
    {
    }
    
    public ComparativeMapExportRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
        base(reqInfo)
    {
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute()]
    public long ComparativeAnalysisId
    {
      get
      {
        return this._comparativeAnalysisId;
      }
      set
      {
        this._comparativeAnalysisId = value;
      }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute()]
    public string BusinessItemConfigName
    {
      get
      {
        return this._businessItemConfigName;
      }
      set
      {
        this._businessItemConfigName = value;
      }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute()]
    public bool DisplayFenlalioTrust
    {
      get
      {
        return this._displayFenlalioTrust;
      }
      set
      {
        this._displayFenlalioTrust = value;
      }
    }
    
    [System.ServiceModel.MessageBodyMemberAttribute()]
    public Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract ExportSaveFormat
    {
      get
      {
        return this._exportSaveFormat;
      }
      set
      {
        this._exportSaveFormat = value;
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
