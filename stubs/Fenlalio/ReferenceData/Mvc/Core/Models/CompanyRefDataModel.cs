// Stand-in for the maker's framework: a company of the reference data, as a screen's model holds it (its code, with the reference
// data's common members).
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;

    [Serializable]
    public class CompanyRefDataModel : IReferenceDataModel
    {
    }
}
