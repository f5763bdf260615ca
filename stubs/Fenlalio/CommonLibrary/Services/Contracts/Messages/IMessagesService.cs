// Stand-in for the maker's framework: the contract of the framework messages service.
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The framework messages service: besides the operations that every service answers (<see cref="IService"/>, the screens'
    /// integration checks), the messages of a message box.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/framework/Messages")]
    public interface IMessagesService : IService
    {
        [OperationContract]
        GetMessagesByMessageBoxAddressResponseMessage GetMessagesByMessageBoxAddress(GetMessagesByMessageBoxAddressRequestMessage request);

        [OperationContract]
        SendMessageResponseMessage SendMessage(SendMessageRequestMessage request);

        [OperationContract]
        GetMessageWithAttachmentsResponseMessage GetMessageWithAttachments(GetMessageWithAttachmentsRequestMessage request);
    }
}
