// Stand-in for the maker's framework: a commercial term of the reference data, as a screen's model holds it.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

    [Serializable]
    public class CommercialTermRefDataModel : CommercialTermRefDataModelGenerated
    {
    }
}
