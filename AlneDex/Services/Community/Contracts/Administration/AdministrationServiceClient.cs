// Stand-in for the product's community administration service client (endpoint from the configuration).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using Fenlalio.CommonLibrary.SOA;

    public class AdministrationServiceClient : ServiceClientBase<IAdministrationService>, IAdministrationService
    {
        public AdministrationServiceClient()
        {
        }

        public SendSystemNotificationResponseMessage SendSystemNotification(SendSystemNotificationRequestMessage request)
        {
            Channel.BeforeRequest("SendSystemNotification", request);
            try
            {
                return Channel.Service.SendSystemNotification(request);
            }
            catch (Exception e)
            {
                Channel.OnError("SendSystemNotification", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("SendSystemNotification", request);
            }
        }
    }
}
