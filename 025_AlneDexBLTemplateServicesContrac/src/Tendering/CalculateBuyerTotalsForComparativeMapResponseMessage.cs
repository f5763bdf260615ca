namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// This message class represents the 'CalculateBuyerTotalsForComparativeMapResponseMessage' message in the Business layer.
    /// </summary>
    [MessageContract]
    public class CalculateBuyerTotalsForComparativeMapResponseMessage: AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CalculateBuyerTotalsForComparativeMapResponseMessageGenerated
    {
    }
}
