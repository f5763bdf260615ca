// Stand-in for the product's own code: the response message InitHelpManagerEditModelResponseMessage of the Community help service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Help
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The help entry that the HelpManagerEdit screen shows.</summary>
    [MessageContract]
    public class InitHelpManagerEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public HelpManagerDataContract CurrentHelpManager { get; set; }
    }
}
