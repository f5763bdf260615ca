// Stand-in for the product's own code: TimeEventLink of the Timeline area (its members are in TimeEventLinkGenerated).
namespace AlneDex.CommonBusiness.Entities.Timeline
{
    using System;

    [Serializable]
    public class TimeEventLink : TimeEventLinkGenerated
    {
    }
}
