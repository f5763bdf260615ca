// Stand-in for the maker's framework: the generated base of a language of the reference data (part 024's buyer dossier second step casts a language to it to read its code and text); the language's own members stay in LanguageRefDataModel.
namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    using System;

    [Serializable]
    public abstract class LanguageRefDataModelGenerated : IReferenceDataModel
    {
    }
}
