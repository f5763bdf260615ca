namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// This message class represents the 'CalculateLowestValuesForComparativeMapResponseMessage' message in the Business layer.
    /// </summary>
    [MessageContract]
    public class CalculateLowestValuesForComparativeMapResponseMessage: AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CalculateLowestValuesForComparativeMapResponseMessageGenerated
    {
    }
}
