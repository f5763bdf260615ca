// Stand-in for the product's own code: the concrete model of a date event configuration, whose generated base
// (src/Events/Models/Generated/DateEventConfigurationModel.Generated.cs) the part ships without it.
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;

    [Serializable]
    public class DateEventConfigurationModel : Generated.DateEventConfigurationModelGenerated
    {
    }
}
