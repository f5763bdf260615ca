// Stand-in for the product's own code: the response message of the Community users service's InitLoginModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>The model of the login screen: the user signing in, the accounts and companies it may enter for, its administrative modes, the captcha and the fields already typed.</summary>
    [MessageContract]
    public class InitLoginModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public string responseKey { get; set; }

        [MessageBodyMember]
        public string CurrentUser { get; set; }

        [MessageBodyMember]
        public string SkinName { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> Accounts { get; set; }

        [MessageBodyMember]
        public string OnBehalfSelected { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> Companies { get; set; }

        [MessageBodyMember]
        public string CompanySelected { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AdministrativeModesDataContract> AdminModes { get; set; }

        [MessageBodyMember]
        public string ContentZone { get; set; }

        [MessageBodyMember]
        public bool? IsModal { get; set; }

        [MessageBodyMember]
        public bool? IsToHideFieldsetClientCertificate { get; set; }

        [MessageBodyMember]
        public bool? IsToShowRegisterButton { get; set; }

        [MessageBodyMember]
        public string AdminModeSelected { get; set; }

        [MessageBodyMember]
        public int? NumberOfLoginAttempts { get; set; }

        [MessageBodyMember]
        public string CaptchaText { get; set; }

        [MessageBodyMember]
        public string ValidCaptchaText { get; set; }

        [MessageBodyMember]
        public bool? IsVisibleCaptcha { get; set; }

        [MessageBodyMember]
        public string PreviousLoginUserName { get; set; }

        [MessageBodyMember]
        public string UserNameField { get; set; }

        [MessageBodyMember]
        public string PasswordField { get; set; }
    }
}
