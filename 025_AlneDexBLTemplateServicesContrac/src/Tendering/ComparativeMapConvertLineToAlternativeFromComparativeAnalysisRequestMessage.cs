/*
 * Declares the WCF message contract for a request that converts one line into an alternative of
 * another line. Its body members live in the generated base, and each constructor here only
 * forwards to the matching base constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
  [System.ServiceModel.MessageContractAttribute()]
  public partial class ComparativeMapConvertLineToAlternativeFromComparativeAnalysisRequestMessage : Generated.ComparativeMapConvertLineToAlternativeFromComparativeAnalysisRequestMessageGenerated
  {
    
    protected ComparativeMapConvertLineToAlternativeFromComparativeAnalysisRequestMessage() : 
        base()
    {
    }
    
    public ComparativeMapConvertLineToAlternativeFromComparativeAnalysisRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
        base(reqCaller)
    {
    }
    
    public ComparativeMapConvertLineToAlternativeFromComparativeAnalysisRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
        base(reqInfo)
    {
    }
  }
}
