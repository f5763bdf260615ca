// Stand-in for the maker's framework: the generated base of a time zone of the reference data (part 024's negotiation round notice
// view reads a notice's time zone through it: its description).
namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    using System;

    [Serializable]
    public abstract class TimeZoneRefDataModelGenerated : IReferenceDataModel
    {
    }
}
