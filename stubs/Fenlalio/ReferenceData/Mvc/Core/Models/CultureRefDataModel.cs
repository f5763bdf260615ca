// Stand-in for the maker's framework: a culture of the reference data, as a screen's model holds it.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;

    [Serializable]
    public class CultureRefDataModel : IReferenceDataModel
    {
    }
}
