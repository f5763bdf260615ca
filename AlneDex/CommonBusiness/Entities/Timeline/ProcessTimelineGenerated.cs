// Stand-in for the product's own code: the generated base of ProcessTimeline of the Timeline area, with the members its service adapter maps.
namespace AlneDex.CommonBusiness.Entities.Timeline
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    [Serializable]
    public abstract class ProcessTimelineGenerated : BaseEntity
    {
        public EntityList<TimeEvent> TimeEvents { get; set; }
    }
}
