// Stand-in for the maker's framework: the generated base of a currency of the reference data (screens read the currency's code
// through it; its other members are on CurrencyRefDataModel).
namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    using System;

    [Serializable]
    public abstract class CurrencyRefDataModelGenerated : IReferenceDataModel
    {
    }
}
