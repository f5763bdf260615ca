// Stand-in for the product's own code: the response message InitPublicMessageDisplayModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;

    /// <summary>The public message shown (the framework's message display response).</summary>
    [MessageContract]
    public class InitPublicMessageDisplayModelResponseMessage : InitMessageDisplayModelResponseMessage
    {
    }
}
