// Stand-in for the maker's framework: the client of the framework messages service.
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IMessagesService"/>; the endpoint comes from the configuration.</summary>
    public class MessagesServiceClient : ServiceClientBase<IMessagesService>, IMessagesService
    {
        public MessagesServiceClient()
        {
        }

        public GetMessagesByMessageBoxAddressResponseMessage GetMessagesByMessageBoxAddress(GetMessagesByMessageBoxAddressRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Framework.Messages.GetMessagesByMessageBoxAddress", request);
                return Channel.Service.GetMessagesByMessageBoxAddress(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Framework.Messages.GetMessagesByMessageBoxAddress", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Framework.Messages.GetMessagesByMessageBoxAddress", request);
            }
        }

        public SendMessageResponseMessage SendMessage(SendMessageRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Framework.Messages.SendMessage", request);
                return Channel.Service.SendMessage(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Framework.Messages.SendMessage", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Framework.Messages.SendMessage", request);
            }
        }

        public GetMessageWithAttachmentsResponseMessage GetMessageWithAttachments(GetMessageWithAttachmentsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Framework.Messages.GetMessageWithAttachments", request);
                return Channel.Service.GetMessageWithAttachments(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Framework.Messages.GetMessageWithAttachments", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Framework.Messages.GetMessageWithAttachments", request);
            }
        }
    }
}
