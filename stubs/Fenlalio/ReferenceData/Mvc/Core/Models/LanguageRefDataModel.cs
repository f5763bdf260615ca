// Stand-in for the maker's framework: a language of the reference data, as the buyer dossier edit model holds it.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class LanguageRefDataModel : IReferenceDataModel
    {
    }
}
