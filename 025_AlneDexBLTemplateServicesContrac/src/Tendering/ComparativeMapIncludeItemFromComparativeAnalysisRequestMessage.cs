/*
 * Declares the WCF message contract for a request that includes one comparative map item back into
 * the analysis. The generated base holds the line identifier, and the constructors here only
 * forward to it.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
  [System.ServiceModel.MessageContractAttribute()]
  public partial class ComparativeMapIncludeItemFromComparativeAnalysisRequestMessage : Generated.ComparativeMapIncludeItemFromComparativeAnalysisRequestMessageGenerated
  {
    
    protected ComparativeMapIncludeItemFromComparativeAnalysisRequestMessage() : 
        base()
    {
    }
    
    public ComparativeMapIncludeItemFromComparativeAnalysisRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
        base(reqCaller)
    {
    }
    
    public ComparativeMapIncludeItemFromComparativeAnalysisRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
        base(reqInfo)
    {
    }
  }
}
