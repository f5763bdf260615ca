// Stand-in for the product's own code: the generated base of DateEventConfiguration of the Events area, with the members its service adapter maps.
namespace AlneDex.CommonBusiness.Entities.Events
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Communications;
    using Fenlalio.CommonLibrary.Entities.Events;
    using Fenlalio.CommonLibrary.Entities.Fenlalioreceiver;
    using Fenlalio.CommonLibrary.Entities.Querybuilder;

    [Serializable]
    public abstract class DateEventConfigurationGenerated : BaseEntity
    {
        public EventRecipientsEnum EventRecipient { get; set; }

        public WhenToTriggerEnum WhenToTrigger { get; set; }

        public DateTypeEnum EventDateType { get; set; }

        public int NumberOfDays { get; set; }

        public long? EventSubscriptionDateEventConfigurationsId { get; set; }
    }
}
