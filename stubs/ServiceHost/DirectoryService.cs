// Stand-in for the Community Directory backend (AlneDex.Services.Community.Contracts.Directory.IDirectoryService), which no part
// ships: the directory's general configuration values (by name: TurnEvaluationsPublic, ContributionBase, IPNotificationsEmail,
// YoungGroupAgeLimit ...), kept in memory, one set for the host. Storing values replaces those of the names given; the init of the
// directory management (ImportExport) model answers the stored ones (a name never stored: no value) and the read of a value by its
// description answers the value stored under that name. No social security value types are known (their data contract names
// none). The other operations (the import and the export of the directory, which need its spreadsheets) answer empty.
namespace ServiceHost.Community
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using AlneDex.Services.Community.Contracts.Directory;

    public class DirectoryService
    {
        private static readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public UpdateGeneralConfigurationsValuesResponseMessage UpdateGeneralConfigurationsValues(UpdateGeneralConfigurationsValuesRequestMessage request)
        {
            lock (values)
                foreach (KeyValuePair<string, string> value in request.GeneralConfigurationsValuesDictionary ?? new Dictionary<string, string>())
                    values[value.Key] = value.Value;
            return new UpdateGeneralConfigurationsValuesResponseMessage { OperationSuccess = true };
        }

        public GetGeneralConfigurationValueByDescriptionResponseMessage GetGeneralConfigurationValueByDescription(GetGeneralConfigurationValueByDescriptionRequestMessage request)
        {
            return new GetGeneralConfigurationValueByDescriptionResponseMessage { Value = Value(request.Description) };
        }

        public InitImportExportModelResponseMessage InitImportExportModel(InitImportExportModelRequestMessage request)
        {
            return new InitImportExportModelResponseMessage
            {
                TurnEvaluationsPublic = Flag("TurnEvaluationsPublic"),
                TurnAllNonCompliancesAvailable = Flag("TurnAllNonCompliancesAvailable"),
                IsBPINMandatory = Flag("IsBPINMandatory"),
                ValidateCUFE = Flag("ValidateCUFE"),
                OriginalValidateCUFE = Flag("ValidateCUFE"),
                InteroperabilityWithMinistryOfHealth = Flag("InteroperabilityWithMinistryOfHealth"),
                InteroperabilityWithSPGR = Flag("InteroperabilityWithSPGR"),
                ContributionBase = string.IsNullOrEmpty(Value("ContributionBase")) ? (decimal?)null : decimal.Parse(Value("ContributionBase"), CultureInfo.CurrentCulture),
                SocialSecurityValue = Value("SocialSecurityValue"),
                IPNotificationsEmail = Value("IPNotificationsEmail"),
                YoungGroupAgeLimit = string.IsNullOrEmpty(Value("YoungGroupAgeLimit")) ? (short?)null : short.Parse(Value("YoungGroupAgeLimit"), CultureInfo.CurrentCulture),
            };
        }

        private static string Value(string name)
        {
            string value;
            lock (values)
                return name != null && values.TryGetValue(name, out value) ? value : null;
        }

        // A yes/no value as stored (Convert.ToString of the screen's value: "True", "False", or empty for none).
        private static bool? Flag(string name)
        {
            return string.IsNullOrEmpty(Value(name)) ? (bool?)null : bool.Parse(Value(name));
        }
    }
}
