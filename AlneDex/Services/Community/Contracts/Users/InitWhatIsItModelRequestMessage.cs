// Stand-in for the product's own code: the request message InitWhatIsItModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the information page with the caller's context.</summary>
    [MessageContract]
    public class InitWhatIsItModelRequestMessage : RequestMessageDataContract
    {
        public InitWhatIsItModelRequestMessage()
        {
        }

        public InitWhatIsItModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
