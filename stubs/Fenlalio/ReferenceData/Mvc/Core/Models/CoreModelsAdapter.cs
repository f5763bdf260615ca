// Stand-in for the maker's framework: turns the reference data contracts of a service response into the models of a screen's
// model.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using Fenlalio.ReferenceData.Services.Contracts.Core;

    public static class CoreModelsAdapter
    {
        // The currency (a new model when none is given); its data contract carries no member the model reads.
        public static CurrencyRefDataModel Transform(CurrencyRefDataModel model, CurrencyRefDataDataContract dc)
        {
            return model ?? new CurrencyRefDataModel();
        }
    }
}
