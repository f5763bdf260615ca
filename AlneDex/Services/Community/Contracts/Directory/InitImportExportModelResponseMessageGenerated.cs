// Stand-in for the product's own code: the response message InitImportExportModelResponseMessageGenerated of the Community Directory service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Common;

    /// <summary>The directory's general configuration values that the directory management (ImportExport) screen shows, and the social security value types to choose from.</summary>
    [MessageContract]
    public class InitImportExportModelResponseMessageGenerated : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool? TurnEvaluationsPublic { get; set; }

        [MessageBodyMember]
        public bool? TurnAllNonCompliancesAvailable { get; set; }

        [MessageBodyMember]
        public bool? IsBPINMandatory { get; set; }

        [MessageBodyMember]
        public bool? ValidateCUFE { get; set; }

        [MessageBodyMember]
        public bool? OriginalValidateCUFE { get; set; }

        [MessageBodyMember]
        public decimal? ContributionBase { get; set; }

        [MessageBodyMember]
        public string SocialSecurityValue { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<SocialSecurityValueTypeDataContract> SocialSecurityValues { get; set; }

        [MessageBodyMember]
        public bool? InteroperabilityWithMinistryOfHealth { get; set; }

        [MessageBodyMember]
        public string IPNotificationsEmail { get; set; }

        [MessageBodyMember]
        public bool? InteroperabilityWithSPGR { get; set; }

        [MessageBodyMember]
        public short? YoungGroupAgeLimit { get; set; }
    }
}
