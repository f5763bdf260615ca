// Stand-in for the product's own code: the generated base of TimeEventOwner of the Timeline area, with the members its service adapter maps.
namespace AlneDex.CommonBusiness.Entities.Timeline
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    [Serializable]
    public abstract class TimeEventOwnerGenerated : BaseEntity
    {
        public TimeEventOwnerTypeEnum Type { get; set; }

        public string Description { get; set; }
    }
}
