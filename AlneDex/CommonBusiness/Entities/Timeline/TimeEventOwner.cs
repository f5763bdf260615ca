// Stand-in for the product's own code: TimeEventOwner of the Timeline area (its members are in TimeEventOwnerGenerated).
namespace AlneDex.CommonBusiness.Entities.Timeline
{
    using System;

    [Serializable]
    public class TimeEventOwner : TimeEventOwnerGenerated
    {
    }
}
