// Stand-in for the maker's framework: the generated base of a currency of the reference data (part 004's opportunity detail casts a
// cached currency to it to read its description, part 024's SIIF and SPGR item dialogs to read its code); the currency's own members stay in CurrencyRefDataModel.
namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    using System;

    [Serializable]
    public abstract class CurrencyRefDataModelGenerated : IReferenceDataModel
    {
    }
}
