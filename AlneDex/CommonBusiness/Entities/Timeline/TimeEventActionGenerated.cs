// Stand-in for the product's own code: the generated base of TimeEventAction of the Timeline area, with the members its service adapter maps.
namespace AlneDex.CommonBusiness.Entities.Timeline
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    [Serializable]
    public abstract class TimeEventActionGenerated : BaseEntity
    {
        public TimeEventActionOptionEnum Action { get; set; }

        public TimeEventActionTypeEnum Type { get; set; }

        public string TimeScale { get; set; }

        public string CallBackJavaScriptFunction { get; set; }
    }
}
