namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
  [System.ServiceModel.MessageContractAttribute()]
  public partial class ComparativeMapConvertLineFromComparativeAnalysisResponseMessage : Generated.ComparativeMapConvertLineFromComparativeAnalysisResponseMessageGenerated
  {
  }
}
