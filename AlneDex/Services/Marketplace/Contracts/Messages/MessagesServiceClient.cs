// Stand-in for the product's own contracts (no part ships them): the client of the marketplace messages service.
namespace AlneDex.Services.Marketplace.Contracts.Messages
{
    using System;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Client of the marketplace messages service; the endpoint comes from the configuration.</summary>
    public class MessagesServiceClient : ServiceClientBase<IMessagesService>, IMessagesService
    {
        public virtual SendProcedureMessageResponseMessage SendProcedureMessage(SendProcedureMessageRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("Marketplace.Messages.SendProcedureMessage", request);
                return this.Channel.Service.SendProcedureMessage(request);
            }
            catch (Exception e)
            {
                this.Channel.OnError("Marketplace.Messages.SendProcedureMessage", request, e);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("Marketplace.Messages.SendProcedureMessage", request);
            }
        }
    }
}
