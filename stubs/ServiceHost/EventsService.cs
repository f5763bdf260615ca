// Stand-in for the Community Events backend (AlneDex.Services.Community.Contracts.Events.IEventsService, beside part 004), which no
// part ships: the init of the email template edit, the email content edit and the email content detail models. It keeps no store
// of its own: it reads the templates and contents that those screens save through part 007's events service (PostgreSQL), calling
// that service in this host. The template edit's init answers the template of the id (none for Create); the content edit's answers
// the content of the id (none for Create) and the list of templates to choose from (so do the content management's and its bulk action's,
// whose rows name their templates); the detail's answers the content of the id
// with its template and no event subscriptions; the template detail's answers the template of the id and no alert groups (it keeps
// none). A template or content it does not find is refused with a fault. The alert management's init answers the alert configuration
// kept in memory (a new one until the first save: CUDAlertConfiguration creates it with id 1 and updates it after), the days of the
// month and of the week, the saved templates, the e-mail event types, the alert group associations that CUDEmailAlertGroupAssociation
// keeps in memory (the alert group dialog's), and no alert groups.
namespace ServiceHost.Community
{
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using AlneDex.Services.Community.Contracts.Events;
    using Fenlalio.CommonLibrary.SOA;
    using Store = AlneDex.CommonBusiness.Services.Implementation.Events.EventsService;

    public class EventsService
    {
        private static readonly Store store = new Store();
        private static AlertConfigurationDataContract alertConfiguration;
        private static readonly List<EmailAlertGroupAssociationDataContract> associations = new List<EmailAlertGroupAssociationDataContract>();

        public InitEmailTemplateEditModelResponseMessage InitEmailTemplateEditModel(InitEmailTemplateEditModelRequestMessage request)
        {
            return new InitEmailTemplateEditModelResponseMessage { EmailTemplatetoSave = request.Id.HasValue ? Template(request, request.Id.Value) : null };
        }

        public InitEmailContentEditModelResponseMessage InitEmailContentEditModel(InitEmailContentEditModelRequestMessage request)
        {
            return new InitEmailContentEditModelResponseMessage
            {
                CurrentEmailContent = request.Id.HasValue ? Content(request, request.Id.Value) : null,
                TemplateList = new CustomListDataContract<EmailTemplateDataContract>(Templates(request))
            };
        }

        public InitEmailContentManagementModelResponseMessage InitEmailContentManagementModel(InitEmailContentManagementModelRequestMessage request)
        {
            return new InitEmailContentManagementModelResponseMessage { TemplateList = new CustomListDataContract<EmailTemplateDataContract>(Templates(request)) };
        }

        public InitEmailContentManagementBulkActionModelResponseMessage InitEmailContentManagementBulkActionModel(InitEmailContentManagementBulkActionModelRequestMessage request)
        {
            return new InitEmailContentManagementBulkActionModelResponseMessage { TemplateList = new CustomListDataContract<EmailTemplateDataContract>(Templates(request)) };
        }

        public InitEmailContentDetailModelResponseMessage InitEmailContentDetailModel(InitEmailContentDetailModelRequestMessage request)
        {
            EmailContentDataContract content = Content(request, request.Id ?? 0);
            return new InitEmailContentDetailModelResponseMessage
            {
                CurrentEmailContent = content,
                RelatedTemplate = Template(request, content.TemplateId),
                EventSuscriptionList = new CustomListDataContract<EventSubscriptionDataContract>()
            };
        }

        public InitEmailTemplateDetailModelResponseMessage InitEmailTemplateDetailModel(InitEmailTemplateDetailModelRequestMessage request)
        {
            return new InitEmailTemplateDetailModelResponseMessage
            {
                EmailTemplatetoView = Template(request, request.Id ?? 0),
                EmailAlertGroupList = new CustomListDataContract<EmailAlertGroupDataContract>()
            };
        }

        public InitAlertManagementModelResponseMessage InitAlertManagementModel(InitAlertManagementModelRequestMessage request)
        {
            lock (store)
            {
                return new InitAlertManagementModelResponseMessage
                {
                    CurrentAlertConfig = Copy<AlertConfigurationDataContract>(alertConfiguration ?? new AlertConfigurationDataContract()),
                    AllDays = new CustomListDataContract<MonthDaysDataContract>((MonthDaysDataContract[])System.Enum.GetValues(typeof(MonthDaysDataContract))),
                    AllDaysOfWeek = new CustomListDataContract<WeekDaysDataContract>((WeekDaysDataContract[])System.Enum.GetValues(typeof(WeekDaysDataContract))),
                    AllTemplates = new CustomListDataContract<EmailTemplateDataContract>(Templates(request)),
                    AllEventTypes = new CustomListDataContract<EmailEventTypeDataContract>((EmailEventTypeDataContract[])System.Enum.GetValues(typeof(EmailEventTypeDataContract))),
                    AllAssociations = new CustomListDataContract<EmailAlertGroupAssociationDataContract>(associations.Select(Copy<EmailAlertGroupAssociationDataContract>))
                };
            }
        }

        public CUDAlertConfigurationResponseMessage CUDAlertConfiguration(CUDAlertConfigurationRequestMessage request)
        {
            lock (store)
            {
                var response = new CUDAlertConfigurationResponseMessage();
                if (request.EntitiesToCreate != null && request.EntitiesToCreate.Count > 0)
                {
                    alertConfiguration = Copy<AlertConfigurationDataContract>(request.EntitiesToCreate.Items.First());
                    alertConfiguration.Id = 1;
                    response.CreatedEntities = new CustomListDataContract<AlertConfigurationCreateDataContract>(new[] { Copy<AlertConfigurationCreateDataContract>(alertConfiguration) });
                }
                if (request.EntitiesToUpdate != null && request.EntitiesToUpdate.Count > 0)
                {
                    alertConfiguration = Copy<AlertConfigurationDataContract>(request.EntitiesToUpdate.Items.First());
                    alertConfiguration.VersionNumber++;
                    response.UpdatedEntities = new CustomListDataContract<AlertConfigurationUpdateDataContract>(new[] { Copy<AlertConfigurationUpdateDataContract>(alertConfiguration) });
                }
                if (request.EntitiesToDelete != null && alertConfiguration != null && request.EntitiesToDelete.Items.Contains(alertConfiguration.Id))
                    alertConfiguration = null;
                return response;
            }
        }

        public CUDEmailAlertGroupAssociationResponseMessage CUDEmailAlertGroupAssociation(CUDEmailAlertGroupAssociationRequestMessage request)
        {
            lock (store)
            {
                var response = new CUDEmailAlertGroupAssociationResponseMessage
                {
                    CreatedEntities = new CustomListDataContract<EmailAlertGroupAssociationCreateDataContract>(),
                    UpdatedEntities = new CustomListDataContract<EmailAlertGroupAssociationUpdateDataContract>()
                };
                if (request.EntitiesToDelete != null)
                    associations.RemoveAll(a => request.EntitiesToDelete.Items.Contains(a.Id));
                foreach (var created in request.EntitiesToCreate?.Items ?? Enumerable.Empty<EmailAlertGroupAssociationCreateDataContract>())
                {
                    var association = Copy<EmailAlertGroupAssociationDataContract>(created);
                    association.Id = associations.Count == 0 ? 1 : associations.Max(a => a.Id) + 1;
                    associations.Add(association);
                    response.CreatedEntities.Add(Copy<EmailAlertGroupAssociationCreateDataContract>(association));
                }
                foreach (var updated in request.EntitiesToUpdate?.Items ?? Enumerable.Empty<EmailAlertGroupAssociationUpdateDataContract>())
                {
                    associations.RemoveAll(a => a.Id == updated.Id);
                    associations.Add(Copy<EmailAlertGroupAssociationDataContract>(updated));
                    response.UpdatedEntities.Add(Copy<EmailAlertGroupAssociationUpdateDataContract>(updated));
                }
                return response;
            }
        }

        private static T Copy<T>(EmailAlertGroupAssociationDataContract dc) where T : EmailAlertGroupAssociationDataContract, new()
        {
            return new T { Id = dc.Id, InternalUID = dc.InternalUID, VersionNumber = dc.VersionNumber, Name = dc.Name, AlertGroupId = dc.AlertGroupId, EmailEventType = dc.EmailEventType };
        }

        private static T Copy<T>(AlertConfigurationDataContract dc) where T : AlertConfigurationDataContract, new()
        {
            return new T
            {
                Id = dc.Id, InternalUID = dc.InternalUID, VersionNumber = dc.VersionNumber,
                DailyNotificationTime = dc.DailyNotificationTime, WeeklyNotificationDay = dc.WeeklyNotificationDay,
                WeeklyNotificationTime = dc.WeeklyNotificationTime, MonthlyNotificationDay = dc.MonthlyNotificationDay,
                MonthlyNotificationTime = dc.MonthlyNotificationTime, AlertGroupAssociationIds = dc.AlertGroupAssociationIds
            };
        }

        private static IEnumerable<EmailTemplateDataContract> Templates(RequestMessageDataContract request)
        {
            return store.EmailTemplateGetAll(new EmailTemplateGetAllRequestMessage(request.Info)).QueryResult;
        }

        private static EmailTemplateDataContract Template(RequestMessageDataContract request, long id)
        {
            EmailTemplateDataContract template = Templates(request).FirstOrDefault(t => t.Id == id);
            if (template == null)
                throw new FaultException("E-mail template " + id + " does not exist.");
            return template;
        }

        private static EmailContentDataContract Content(RequestMessageDataContract request, long id)
        {
            return store.EmailContentGetById(new EmailContentGetByIdRequestMessage(request.Info) { Id = id }).QueryResult;
        }
    }
}
