// Stand-in for the Community users backend (AlneDex.Services.Community.Contracts.Users.IUsersService), which no part ships: the
// platform's password security settings (one), kept in memory. The init of their edit model answers them (before any save,
// new ones, id 0) with the ways a password can be recovered (one a value of PasswordRecoveryTypeDataContract, its id the value's number
// plus one); their CUD stores the settings created or updated as the platform's (id 1 when they have none) and forgets them when
// deleted. The backend's other operations answer empty.
namespace ServiceHost.Community
{
    using System;
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Users;
    using Fenlalio.CommonLibrary.SOA;

    public class UsersService
    {
        private static readonly object gate = new object();
        private static PasswordSecuritySettingsDataContract passwordSecuritySettings;

        public InitPasswordSecuritySettingsEditModelResponseMessage InitPasswordSecuritySettingsEditModel(InitPasswordSecuritySettingsEditModelRequestMessage request)
        {
            var recoveryTypes = new CustomListDataContract<PasswordRecoveryDataContract>(
                Enum.GetValues(typeof(PasswordRecoveryTypeDataContract)).Cast<PasswordRecoveryTypeDataContract>()
                    .Select(t => new PasswordRecoveryDataContract { InternalUID = Guid.NewGuid(), Id = (long)t + 1, RecoveryType = t }));
            lock (gate)
                return new InitPasswordSecuritySettingsEditModelResponseMessage { PasswordSecuritySettings = passwordSecuritySettings ?? new PasswordSecuritySettingsDataContract { InternalUID = Guid.NewGuid() }, PasswordRecoveryTypesList = recoveryTypes };
        }

        public CUDPasswordSecuritySettingsResponseMessage CUDPasswordSecuritySettings(CUDPasswordSecuritySettingsRequestMessage request)
        {
            var response = new CUDPasswordSecuritySettingsResponseMessage { CreatedEntities = new CustomListDataContract<PasswordSecuritySettingsCreateDataContract>(), UpdatedEntities = new CustomListDataContract<PasswordSecuritySettingsUpdateDataContract>() };
            lock (gate)
            {
                if (request.EntitiesToDelete != null && request.EntitiesToDelete.Count > 0)
                    passwordSecuritySettings = null;
                foreach (PasswordSecuritySettingsCreateDataContract settings in request.EntitiesToCreate ?? Enumerable.Empty<PasswordSecuritySettingsCreateDataContract>())
                    response.CreatedEntities.Add(Store(settings));
                foreach (PasswordSecuritySettingsUpdateDataContract settings in request.EntitiesToUpdate ?? Enumerable.Empty<PasswordSecuritySettingsUpdateDataContract>())
                    response.UpdatedEntities.Add(Store(settings));
            }
            return response;
        }

        // The settings are kept as the plain contract (the init answers that type).
        private static T Store<T>(T settings) where T : PasswordSecuritySettingsDataContract
        {
            settings.Id = settings.Id == 0 ? 1 : settings.Id;
            passwordSecuritySettings = new PasswordSecuritySettingsDataContract
            {
                InternalUID = settings.InternalUID,
                VersionNumber = settings.VersionNumber,
                Id = settings.Id,
                AttemptsLimit = settings.AttemptsLimit,
                CaptchaEnable = settings.CaptchaEnable,
                RecoveryConfigurationIds = settings.RecoveryConfigurationIds,
            };
            return settings;
        }
    }
}
