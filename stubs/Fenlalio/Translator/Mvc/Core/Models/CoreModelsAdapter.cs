// Stand-in for the maker's framework: turns the translator's data contracts of a service response into the models of a screen's
// model.
namespace Fenlalio.Translator.Mvc.Core.Models
{
    using Fenlalio.Translator.Services.Contracts.Core;

    public static class CoreModelsAdapter
    {
        // The horizontal language (a new model when none is given) with the members of its data contract.
        public static HorizontalLanguageModel Transform(HorizontalLanguageModel model, HorizontalLanguageDataContract dc)
        {
            model = model ?? new HorizontalLanguageModel();
            if (dc != null)
            {
                model.Id.Value = dc.Id;
                model.Code.Value = dc.Code;
                model.Name.Value = dc.Name;
                model.Description.Value = dc.Description;
            }
            return model;
        }
    }
}
