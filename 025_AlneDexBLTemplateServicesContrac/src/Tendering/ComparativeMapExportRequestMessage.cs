/*
 * Declares the WCF request contract for exporting a comparative analysis. The export settings are
 * body members of the generated base, and these constructors only forward to it.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
  [System.ServiceModel.MessageContractAttribute()]
  public partial class ComparativeMapExportRequestMessage : Generated.ComparativeMapExportRequestMessageGenerated
  {
    
    protected ComparativeMapExportRequestMessage() : 
        base()
    {
    }
    
    public ComparativeMapExportRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
        base(reqCaller)
    {
    }
    
    public ComparativeMapExportRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
        base(reqInfo)
    {
    }
  }
}
