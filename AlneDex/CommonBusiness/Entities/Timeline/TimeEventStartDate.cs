// Stand-in for the product's own code: TimeEventStartDate of the Timeline area (its members are in TimeEventStartDateGenerated).
namespace AlneDex.CommonBusiness.Entities.Timeline
{
    using System;

    [Serializable]
    public class TimeEventStartDate : TimeEventStartDateGenerated
    {
    }
}
