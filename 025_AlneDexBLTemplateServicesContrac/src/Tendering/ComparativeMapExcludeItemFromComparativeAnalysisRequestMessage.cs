/*
 * Declares the WCF message contract for a request that excludes one comparative map item,
 * identified by line. All body members come from the generated base, and the three constructors
 * forward their argument unchanged.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
  [System.ServiceModel.MessageContractAttribute()]
  public partial class ComparativeMapExcludeItemFromComparativeAnalysisRequestMessage : Generated.ComparativeMapExcludeItemFromComparativeAnalysisRequestMessageGenerated
  {
    
    protected ComparativeMapExcludeItemFromComparativeAnalysisRequestMessage() : 
        base()
    {
    }
    
    public ComparativeMapExcludeItemFromComparativeAnalysisRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
        base(reqCaller)
    {
    }
    
    public ComparativeMapExcludeItemFromComparativeAnalysisRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
        base(reqInfo)
    {
    }
  }
}
