// Stand-in for the product's own code: the client of the Community Events service.
namespace AlneDex.Services.Community.Contracts.Events
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IEventsService"/>; the endpoint comes from the configuration.</summary>
    public class EventsServiceClient : ServiceClientBase<IEventsService>, IEventsService
    {
        /// <summary>
        /// The parameterless constructor adds no setup of its own, so the channel and its endpoint
        /// come entirely from ServiceClientBase; every operation below reaches the service only
        /// through the inherited Channel.
        /// </summary>
        public EventsServiceClient()
        {
        }


        /// <summary>
        /// Forwards the request unchanged, Id and ControllerInitActionName included, and returns
        /// the service's response as received; there is no null check, so a null request reaches
        /// the hooks and the service as it is.
        /// </summary>
        public InitEmailContentDetailModelResponseMessage InitEmailContentDetailModel(InitEmailContentDetailModelRequestMessage request)
        {
            // BeforeRequest sits inside the try, so if it throws, OnError still sees that
            // exception and AfterRequest still runs.
            try
            {
                // The same operation name goes to BeforeRequest, OnError and AfterRequest, so the
                // three hooks can be matched to one request.
                Channel.BeforeRequest("Community.Events.InitEmailContentDetailModel", request);
                // The service call finishes, with a response or an exception, before the finally
                // block runs, so AfterRequest always comes after the service has answered or
                // failed.
                return Channel.Service.InitEmailContentDetailModel(request);
            }
            catch (System.Exception e)
            {
                // Reports the failure with both the request and the exception; on this path
                // OnError runs before AfterRequest.
                Channel.OnError("Community.Events.InitEmailContentDetailModel", request, e);
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see the failure itself rather than a wrapped one.
                throw;
            }
            finally
            {
                // Runs on success and on failure alike, so each call of this method ends with one
                // AfterRequest for this name.
                Channel.AfterRequest("Community.Events.InitEmailContentDetailModel", request);
            }
        }

        /// <summary>
        /// Same wrapper shape as every operation here; when adding an operation, copy the pattern
        /// and keep the string as "Community.Events." followed by the method name so the hooks get
        /// names of one form.
        /// </summary>
        public InitEmailTemplateEditModelResponseMessage InitEmailTemplateEditModel(InitEmailTemplateEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Events.InitEmailTemplateEditModel", request);
                // The response object is returned as the service built it; this client neither
                // checks nor changes it.
                return Channel.Service.InitEmailTemplateEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Events.InitEmailTemplateEditModel", request, e);
                // Rethrowing after OnError means the hooks observe the failure but do not swallow
                // it.
                throw;
            }
            finally
            {
                // Also runs when the rethrow above leaves the method.
                Channel.AfterRequest("Community.Events.InitEmailTemplateEditModel", request);
            }
        }

        /// <summary>
        /// Sends the same kind of request body as the detail operation, an optional Id and
        /// ControllerInitActionName, but asks for the edit model.
        /// </summary>
        public InitEmailContentEditModelResponseMessage InitEmailContentEditModel(InitEmailContentEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Events.InitEmailContentEditModel", request);
                // Whatever the service throws, including communication faults, is caught below
                // regardless of its type.
                return Channel.Service.InitEmailContentEditModel(request);
            }
            catch (System.Exception e)
            {
                // Because the catch takes System.Exception, every failure type reaches OnError
                // before being rethrown.
                Channel.OnError("Community.Events.InitEmailContentEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Events.InitEmailContentEditModel", request);
            }
        }

        /// <summary>
        /// Wraps the template detail operation; only the name string and the message types differ
        /// from its neighbours.
        /// </summary>
        public InitEmailTemplateDetailModelResponseMessage InitEmailTemplateDetailModel(InitEmailTemplateDetailModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Events.InitEmailTemplateDetailModel", request);
                // The return leaves the try, so the finally block still runs before the caller
                // gets the response.
                return Channel.Service.InitEmailTemplateDetailModel(request);
            }
            catch (System.Exception e)
            {
                // The name passed here must equal the one given to BeforeRequest above for the
                // hooks to pair the calls.
                Channel.OnError("Community.Events.InitEmailTemplateDetailModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Events.InitEmailTemplateDetailModel", request);
            }
        }

        /// <summary>
        /// Wraps the template management model operation with the standard before, error and after
        /// hooks.
        /// </summary>
        public InitEmailTemplateManagementModelResponseMessage InitEmailTemplateManagementModel(InitEmailTemplateManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Events.InitEmailTemplateManagementModel", request);
                // Only this line talks to the service; the hook calls around it run locally on the
                // channel.
                return Channel.Service.InitEmailTemplateManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Events.InitEmailTemplateManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Events.InitEmailTemplateManagementModel", request);
            }
        }

        /// <summary>
        /// Wraps the event subscription management model operation with the same hook sequence.
        /// </summary>
        public InitEventSubscriptionCommunityManagementModelResponseMessage InitEventSubscriptionCommunityManagementModel(InitEventSubscriptionCommunityManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Events.InitEventSubscriptionCommunityManagementModel", request);
                return Channel.Service.InitEventSubscriptionCommunityManagementModel(request);
            }
            catch (System.Exception e)
            {
                // OnError receives the request object itself, so what it records refers to the
                // input that failed.
                Channel.OnError("Community.Events.InitEventSubscriptionCommunityManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Events.InitEventSubscriptionCommunityManagementModel", request);
            }
        }

        /// <summary>
        /// Bulk-action variant of the subscription management model; it has its own name string and
        /// message types.
        /// </summary>
        public InitEventSubscriptionCommunityManagementBulkActionModelResponseMessage InitEventSubscriptionCommunityManagementBulkActionModel(InitEventSubscriptionCommunityManagementBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Events.InitEventSubscriptionCommunityManagementBulkActionModel", request);
                return Channel.Service.InitEventSubscriptionCommunityManagementBulkActionModel(request);
            }
            catch (System.Exception e)
            {
                // A failure here is reported and rethrown, never turned into an empty response.
                Channel.OnError("Community.Events.InitEventSubscriptionCommunityManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Events.InitEventSubscriptionCommunityManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// Bulk-action variant for email templates, wrapped the same way.
        /// </summary>
        public InitEmailTemplateManagementBulkActionModelResponseMessage InitEmailTemplateManagementBulkActionModel(InitEmailTemplateManagementBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Events.InitEmailTemplateManagementBulkActionModel", request);
                return Channel.Service.InitEmailTemplateManagementBulkActionModel(request);
            }
            catch (System.Exception e)
            {
                // The exception variable is used only to pass to OnError; the bare throw below
                // keeps the original exception, not a copy.
                Channel.OnError("Community.Events.InitEmailTemplateManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Events.InitEmailTemplateManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// Wraps the email content management model operation.
        /// </summary>
        public InitEmailContentManagementModelResponseMessage InitEmailContentManagementModel(InitEmailContentManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Events.InitEmailContentManagementModel", request);
                return Channel.Service.InitEmailContentManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Events.InitEmailContentManagementModel", request, e);
                // On failure, control leaves the method through this rethrow after the finally
                // block has called AfterRequest.
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Events.InitEmailContentManagementModel", request);
            }
        }

        /// <summary>
        /// Bulk-action variant for email content, wrapped the same way.
        /// </summary>
        public InitEmailContentManagementBulkActionModelResponseMessage InitEmailContentManagementBulkActionModel(InitEmailContentManagementBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Events.InitEmailContentManagementBulkActionModel", request);
                return Channel.Service.InitEmailContentManagementBulkActionModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Events.InitEmailContentManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                // Runs whether the bulk action succeeded or failed.
                Channel.AfterRequest("Community.Events.InitEmailContentManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// Wraps the create, update and delete operation for e-mail alert groups in the same hooks.
        /// </summary>
        public CUDEmailAlertGroupResponseMessage CUDEmailAlertGroup(CUDEmailAlertGroupRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Events.CUDEmailAlertGroup", request);
                return Channel.Service.CUDEmailAlertGroup(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Events.CUDEmailAlertGroup", request, e);
                // The caller must handle the rethrown exception itself.
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Events.CUDEmailAlertGroup", request);
            }
        }

        /// <summary>
        /// Sends the long Id of an alert group and returns a response whose QueryResult holds an
        /// EmailAlertGroupDataContract.
        /// </summary>
        public EmailAlertGroupGetByIdResponseMessage EmailAlertGroupGetById(EmailAlertGroupGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Events.EmailAlertGroupGetById", request);
                // The response is passed back as received; this client does not look at
                // QueryResult.
                return Channel.Service.EmailAlertGroupGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Events.EmailAlertGroupGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Events.EmailAlertGroupGetById", request);
            }
        }

        /// <summary>
        /// The request for this operation has no body members of its own beyond those of
        /// RequestMessageDataContract, yet it goes through the same hooks.
        /// </summary>
        public InitAlertManagementModelResponseMessage InitAlertManagementModel(InitAlertManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Events.InitAlertManagementModel", request);
                // Returns the alert management model as the service built it.
                return Channel.Service.InitAlertManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Events.InitAlertManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Events.InitAlertManagementModel", request);
            }
        }

        /// <summary>
        /// Wraps the create, update and delete operation for alert configurations.
        /// </summary>
        public CUDAlertConfigurationResponseMessage CUDAlertConfiguration(CUDAlertConfigurationRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Events.CUDAlertConfiguration", request);
                return Channel.Service.CUDAlertConfiguration(request);
            }
            catch (System.Exception e)
            {
                // Same reporting path as the other operations: OnError, rethrow, then
                // AfterRequest.
                Channel.OnError("Community.Events.CUDAlertConfiguration", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Events.CUDAlertConfiguration", request);
            }
        }

        /// <summary>
        /// Wraps the create, update and delete operation for alert group associations.
        /// </summary>
        public CUDEmailAlertGroupAssociationResponseMessage CUDEmailAlertGroupAssociation(CUDEmailAlertGroupAssociationRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Events.CUDEmailAlertGroupAssociation", request);
                return Channel.Service.CUDEmailAlertGroupAssociation(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Events.CUDEmailAlertGroupAssociation", request, e);
                throw;
            }
            finally
            {
                // Closes the hook sequence opened by BeforeRequest for this name.
                Channel.AfterRequest("Community.Events.CUDEmailAlertGroupAssociation", request);
            }
        }

        /// <summary>
        /// Wraps the lookup of a single alert group association.
        /// </summary>
        public EmailAlertGroupAssociationGetByIdResponseMessage EmailAlertGroupAssociationGetById(EmailAlertGroupAssociationGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Events.EmailAlertGroupAssociationGetById", request);
                return Channel.Service.EmailAlertGroupAssociationGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Events.EmailAlertGroupAssociationGetById", request, e);
                throw;
            }
            finally
            {
                // Runs last on every path out of this method, including the rethrow.
                Channel.AfterRequest("Community.Events.EmailAlertGroupAssociationGetById", request);
            }
        }
    }
}
