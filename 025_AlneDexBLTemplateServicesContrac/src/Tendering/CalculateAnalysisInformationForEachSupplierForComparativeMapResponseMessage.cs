namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// This message class represents the 'CalculateAnalysisInformationForEachSupplierForComparativeMapResponseMessage' message in the Business layer.
    /// </summary>
    [MessageContract]
    public class CalculateAnalysisInformationForEachSupplierForComparativeMapResponseMessage: AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CalculateAnalysisInformationForEachSupplierForComparativeMapResponseMessageGenerated
    {
    }
}
