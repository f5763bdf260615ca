/*
 * Concrete rating quick preview init response contract; its Content member comes from the
 * generated base class.
 */
using System.ServiceModel;

namespace AlneDex.Directory.Services.Contracts.CompanyProfiles
{
    [MessageContract]
    public class InitHowToIncreaseYourRatingQuickPreviewModelResponseMessage : Generated.InitHowToIncreaseYourRatingQuickPreviewModelResponseMessageGenerated
    {
        public InitHowToIncreaseYourRatingQuickPreviewModelResponseMessage() : base() { }
    }
}
