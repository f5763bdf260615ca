// Stand-in for the product's own code: TimeEvent of the Timeline area (its members are in TimeEventGenerated).
namespace AlneDex.CommonBusiness.Entities.Timeline
{
    using System;

    [Serializable]
    public class TimeEvent : TimeEventGenerated
    {
    }
}
