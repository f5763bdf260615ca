// Stand-in for the product's own code: UserTaskEventTemplate of the Events area, with the members its service adapter maps.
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

    /// <summary>
    /// Every member except Url, Description and Subject is a nullable value type, so a template can
    /// leave each of them unset; the enums used are TaskRelatedToEnum, UserTaskTypeEnum,
    /// TaskPriorityEnum and ReminderPeriodsEnum of this area.
    /// </summary>
    [Serializable]
    public class UserTaskEventTemplate : BaseEntity
    {
        public int? DaysToLimitDate { get; set; }

        public TaskRelatedToEnum? TaskRelatedTo { get; set; }

        public string Url { get; set; }

        public UserTaskTypeEnum? TaskType { get; set; }

        public TaskPriorityEnum? Priority { get; set; }

        public bool? SendReminder { get; set; }

        /// <summary>
        /// ReminderPeriodsEnum has its own Off member, and nothing in this class ties this value to
        /// SendReminder.
        /// </summary>
        public ReminderPeriodsEnum? ReminderPeriod { get; set; }

        public string Description { get; set; }

        public string Subject { get; set; }

        public long? EventSubscriptionTaskTemplateId { get; set; }
    }
}
