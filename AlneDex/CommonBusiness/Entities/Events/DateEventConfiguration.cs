// Stand-in for the product's own code: DateEventConfiguration of the Events area (its members are in DateEventConfigurationGenerated).
namespace AlneDex.CommonBusiness.Entities.Events
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;

    [Serializable]
    public class DateEventConfiguration : DateEventConfigurationGenerated
    {
    }
}
