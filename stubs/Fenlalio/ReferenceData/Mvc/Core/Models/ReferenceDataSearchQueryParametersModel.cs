// Stand-in for the maker's framework: the search criteria of reference data.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;

    [Serializable]
    public class ReferenceDataSearchQueryParametersModel : Generated.ReferenceDataSearchQueryParametersModelGenerated
    {
    }
}
