// Stand-in for the product's own code: the response message SkinSaveResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The skin saved, or the error or validation messages that refused it, and whether the skins' decisions changed.</summary>
    [MessageContract]
    public class SkinSaveResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public string ErrorMessage { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> ValidationErrorMessages { get; set; }

        [MessageBodyMember]
        public SkinDataContract SavedSkin { get; set; }

        [MessageBodyMember]
        public bool ShouldInvalidateDecisions { get; set; }
    }
}
