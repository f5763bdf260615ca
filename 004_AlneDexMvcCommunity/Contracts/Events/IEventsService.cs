// Stand-in for the product's own code: the contract of the Community Events service. It stands in part 004 (not in AlneDex/):
// part 027 imports its namespace beside CommonBusiness's, whose client of the same name it calls.
namespace AlneDex.Services.Community.Contracts.Events
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community Events service: the operations that every service answers (<see cref="IService"/>, part 004's Ping
    /// page), the models of the email content and template details and of the email template and content edit screens, and the
    /// e-mail alert groups.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/Events")]
    public interface IEventsService : IService
    {
        [OperationContract]
        InitEmailContentDetailModelResponseMessage InitEmailContentDetailModel(InitEmailContentDetailModelRequestMessage request);

        [OperationContract]
        InitEmailTemplateEditModelResponseMessage InitEmailTemplateEditModel(InitEmailTemplateEditModelRequestMessage request);

        [OperationContract]
        InitEmailContentEditModelResponseMessage InitEmailContentEditModel(InitEmailContentEditModelRequestMessage request);

        [OperationContract]
        InitEmailTemplateDetailModelResponseMessage InitEmailTemplateDetailModel(InitEmailTemplateDetailModelRequestMessage request);

        [OperationContract]
        InitAlertManagementModelResponseMessage InitAlertManagementModel(InitAlertManagementModelRequestMessage request);

        [OperationContract]
        InitEmailTemplateManagementModelResponseMessage InitEmailTemplateManagementModel(InitEmailTemplateManagementModelRequestMessage request);

        [OperationContract]
        InitEventSubscriptionCommunityManagementModelResponseMessage InitEventSubscriptionCommunityManagementModel(InitEventSubscriptionCommunityManagementModelRequestMessage request);

        [OperationContract]
        InitEventSubscriptionCommunityManagementBulkActionModelResponseMessage InitEventSubscriptionCommunityManagementBulkActionModel(InitEventSubscriptionCommunityManagementBulkActionModelRequestMessage request);

        [OperationContract]
        InitEmailTemplateManagementBulkActionModelResponseMessage InitEmailTemplateManagementBulkActionModel(InitEmailTemplateManagementBulkActionModelRequestMessage request);

        [OperationContract]
        InitEmailContentManagementBulkActionModelResponseMessage InitEmailContentManagementBulkActionModel(InitEmailContentManagementBulkActionModelRequestMessage request);

        [OperationContract]
        InitEmailContentManagementModelResponseMessage InitEmailContentManagementModel(InitEmailContentManagementModelRequestMessage request);

        [OperationContract]
        CUDEmailAlertGroupResponseMessage CUDEmailAlertGroup(CUDEmailAlertGroupRequestMessage request);

        [OperationContract]
        EmailAlertGroupGetByIdResponseMessage EmailAlertGroupGetById(EmailAlertGroupGetByIdRequestMessage request);

        [OperationContract]
        CUDAlertConfigurationResponseMessage CUDAlertConfiguration(CUDAlertConfigurationRequestMessage request);

        [OperationContract]
        CUDEmailAlertGroupAssociationResponseMessage CUDEmailAlertGroupAssociation(CUDEmailAlertGroupAssociationRequestMessage request);

        [OperationContract]
        EmailAlertGroupAssociationGetByIdResponseMessage EmailAlertGroupAssociationGetById(EmailAlertGroupAssociationGetByIdRequestMessage request);
    }
}
