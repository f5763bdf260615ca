// Stand-in for the product's own code: the password security settings (attempts limit, captcha, recovery ways) of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class PasswordSecuritySettingsDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public int? AttemptsLimit { get; set; }

        [DataMember]
        public bool? CaptchaEnable { get; set; }

        [DataMember]
        public CustomListDataContract<long> RecoveryConfigurationIds { get; set; }
    }
}
