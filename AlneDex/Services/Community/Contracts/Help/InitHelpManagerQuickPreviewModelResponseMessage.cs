// Stand-in for the product's own code: the response message InitHelpManagerQuickPreviewModelResponseMessage of the Community help service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Help
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The wiki addresses that the HelpManagerQuickPreview screen shows (customers', suppliers' and the public one).</summary>
    [MessageContract]
    public class InitHelpManagerQuickPreviewModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public string CustomerWikiUrl { get; set; }

        [MessageBodyMember]
        public string SuppleirWikiUrl { get; set; }

        [MessageBodyMember]
        public string PublicWikiUrl { get; set; }
    }
}
