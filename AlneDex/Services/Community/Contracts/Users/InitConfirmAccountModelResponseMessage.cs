// Stand-in for the product's own code: the response message InitConfirmAccountModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The confirmation page reads nothing from the answer.</summary>
    [MessageContract]
    public class InitConfirmAccountModelResponseMessage : ResponseMessageDataContract
    {
    }
}
