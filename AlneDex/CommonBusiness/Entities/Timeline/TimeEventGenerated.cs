// Stand-in for the product's own code: the generated base of TimeEvent of the Timeline area, with the members its service adapter maps.
namespace AlneDex.CommonBusiness.Entities.Timeline
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    [Serializable]
    public abstract class TimeEventGenerated : BaseEntity
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public TimeEventLink Links { get; set; }

        public TimeEventOwner Owner { get; set; }

        public string ApplyStyle { get; set; }

        public ScaleLimitEnum ScaleLimit { get; set; }

        public TimeEventStartDate EventStartDate { get; set; }

        public TimeEventEndDate EventEndDate { get; set; }

        public EntityList<TimeEventAction> Actions { get; set; }
    }
}
