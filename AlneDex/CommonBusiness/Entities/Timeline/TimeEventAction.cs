// Stand-in for the product's own code: TimeEventAction of the Timeline area (its members are in TimeEventActionGenerated).
namespace AlneDex.CommonBusiness.Entities.Timeline
{
    using System;

    [Serializable]
    public class TimeEventAction : TimeEventActionGenerated
    {
    }
}
