// Stand-in for the product's own code: the response message InitWhatIsItModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The information page has no fields to fill.</summary>
    [MessageContract]
    public class InitWhatIsItModelResponseMessage : ResponseMessageDataContract
    {
    }
}
