// Stand-in for the product's own code: ProcessTimeline of the Timeline area (its members are in ProcessTimelineGenerated).
namespace AlneDex.CommonBusiness.Entities.Timeline
{
    using System;

    [Serializable]
    public class ProcessTimeline : ProcessTimelineGenerated
    {
    }
}
