/*
 * Declares the WCF message contract for a request that removes one line from a comparative
 * analysis. The generated base carries the line identifier, and these constructors pass their
 * argument through unchanged.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
  [System.ServiceModel.MessageContractAttribute()]
  public partial class ComparativeMapRemoveLineFromComparativeAnalysisRequestMessage : Generated.ComparativeMapRemoveLineFromComparativeAnalysisRequestMessageGenerated
  {
    
    protected ComparativeMapRemoveLineFromComparativeAnalysisRequestMessage() : 
        base()
    {
    }
    
    public ComparativeMapRemoveLineFromComparativeAnalysisRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
        base(reqCaller)
    {
    }
    
    public ComparativeMapRemoveLineFromComparativeAnalysisRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
        base(reqInfo)
    {
    }
  }
}
