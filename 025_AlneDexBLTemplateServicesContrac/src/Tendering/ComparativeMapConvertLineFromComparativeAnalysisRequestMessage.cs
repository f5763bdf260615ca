/*
 * Declares the WCF message contract for a request that names one comparative map line by
 * identifier. The partial class adds nothing to its generated base and only passes each
 * constructor argument through to it.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
  [System.ServiceModel.MessageContractAttribute()]
  public partial class ComparativeMapConvertLineFromComparativeAnalysisRequestMessage : Generated.ComparativeMapConvertLineFromComparativeAnalysisRequestMessageGenerated
  {
    
    protected ComparativeMapConvertLineFromComparativeAnalysisRequestMessage() : 
        base()
    {
    }
    
    public ComparativeMapConvertLineFromComparativeAnalysisRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
        base(reqCaller)
    {
    }
    
    public ComparativeMapConvertLineFromComparativeAnalysisRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
        base(reqInfo)
    {
    }
  }
}
