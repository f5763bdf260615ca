/*
 * Declares the WCF message contract for a request that brings back excluded alternative items for
 * one line. It adds no members of its own, and each constructor hands its caller or request info
 * straight to the generated base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
  [System.ServiceModel.MessageContractAttribute()]
  public partial class ComparativeMapIncludeExcludedAlternativeItemsFromComparativeAnalysisRequestMessage : Generated.ComparativeMapIncludeExcludedAlternativeItemsFromComparativeAnalysisRequestMessageGenerated
  {
    
    protected ComparativeMapIncludeExcludedAlternativeItemsFromComparativeAnalysisRequestMessage() : 
        base()
    {
    }
    
    public ComparativeMapIncludeExcludedAlternativeItemsFromComparativeAnalysisRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
        base(reqCaller)
    {
    }
    
    public ComparativeMapIncludeExcludedAlternativeItemsFromComparativeAnalysisRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
        base(reqInfo)
    {
    }
  }
}
