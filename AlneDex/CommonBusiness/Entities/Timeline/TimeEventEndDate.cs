// Stand-in for the product's own code: TimeEventEndDate of the Timeline area (its members are in TimeEventEndDateGenerated).
namespace AlneDex.CommonBusiness.Entities.Timeline
{
    using System;

    [Serializable]
    public class TimeEventEndDate : TimeEventEndDateGenerated
    {
    }
}
