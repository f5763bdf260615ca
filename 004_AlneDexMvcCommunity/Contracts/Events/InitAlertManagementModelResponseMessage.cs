// Stand-in for the product's own code: the response message InitAlertManagementModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Events
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.CommonBusiness.Services.Contracts.Events;

    /// <summary>
    /// Each MessageBodyMember becomes its own element in the message body, in alphabetical order
    /// when no Order is given, so renaming a member changes what the other side must read.
    /// </summary>
    [MessageContract]
    public class InitAlertManagementModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AlertConfigurationDataContract CurrentAlertConfig { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MonthDaysDataContract> AllDays { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<WeekDaysDataContract> AllDaysOfWeek { get; set; }

        /// <summary>
        /// Holds plain long values, not association objects as AllAssociations and
        /// AssociationInEdition do.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> SelectedAssociations { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<EmailAlertGroupAssociationDataContract> AllAssociations { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<EmailTemplateDataContract> AllTemplates { get; set; }

        [MessageBodyMember]
        public EmailAlertGroupAssociationDataContract AssociationInEdition { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<EmailEventTypeDataContract> AllEventTypes { get; set; }

        /// <summary>
        /// EmailAlertGroupDataContract resolves to the type declared in this Community namespace,
        /// which C# searches before the CommonBusiness namespace imported above.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<EmailAlertGroupDataContract> AllAlertGroups { get; set; }
    }
}
