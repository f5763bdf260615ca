// Stand-in for the product's own code: the generated base of TimeEventLink of the Timeline area, with the members its service adapter maps.
namespace AlneDex.CommonBusiness.Entities.Timeline
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    [Serializable]
    public abstract class TimeEventLinkGenerated : BaseEntity
    {
        public string Link1 { get; set; }

        public string Link2 { get; set; }

        public string Link3 { get; set; }
    }
}
