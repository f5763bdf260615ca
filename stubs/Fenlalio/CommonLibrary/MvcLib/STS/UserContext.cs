// Stand-in for the maker's framework: the signed-in user's context. Sign-in (STS) is not rebuilt: the
// stand-in signs in the user and company that the application's config names (appSettings
// "SignedInUserCode", "SignedInCompanyCode", "SignedInLanguageCode", "SignedInTimeZoneCode").
namespace Fenlalio.CommonLibrary.MvcLib.STS
{
    using System;
    using System.Configuration;
    using System.Web;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;

    public class UserContext : IRequestCaller
    {
        private const string PasswordAuthentication = "http://schemas.microsoft.com/ws/2008/06/identity/authenticationmethod/password";

        private static readonly object SignInLock = new object();
        private static UserContext current;

        private readonly string sessionId = Guid.NewGuid().ToString();

        /// <summary>The context of the signed-in user, signed in from the config on first use.</summary>
        public static UserContext CurrentUserContext
        {
            get
            {
                lock (SignInLock)
                {
                    if (current == null)
                    {
                        current = new UserContext
                        {
                            UserCode = ConfigurationManager.AppSettings["SignedInUserCode"],
                            CurrentCompanyCode = ConfigurationManager.AppSettings["SignedInCompanyCode"],
                            CurrentCompanyName = ConfigurationManager.AppSettings["SignedInCompanyName"],
                            LanguageCode = ConfigurationManager.AppSettings["SignedInLanguageCode"],
                            UserTimeZoneCode = ConfigurationManager.AppSettings["SignedInTimeZoneCode"],
                            AuthenticationMethod = PasswordAuthentication
                        };
                    }
                    return current;
                }
            }
        }

        // The categorization system of the company's main category (the application setting "SignedInMainCategorizationSystemCode").
        public string MainCategorizationSystemCode => ConfigurationManager.AppSettings["SignedInMainCategorizationSystemCode"];

        public string UserCode { get; private set; }

        // The name the user signed in under, as a service records who saved a thing (part 024's annual purchasing plan reason dialogs): the user's code.
        public string UserName => UserCode;

        // The user's name as shown to others (the setting "SignedInUserDisplayName"; the user's code when not set): part 024's buyer
        // dossier second step signs an internal comment with it.
        public string DisplayName => ConfigurationManager.AppSettings["SignedInUserDisplayName"] ?? UserCode;

        // The code of the user's access, as a task records its owner (part 024's opportunity dossier creation): the user's code.
        public string UserAccessCode => UserCode;

        // The session's unique identifier: the user's access id (the user's code when signed in without one).
        public string UniqueIdentifier => UserAccessId ?? UserCode;

        // The id of the signed-in user in the application (the setting "SignedInAppUserId"; none when not set).
        public long? CurrentAppUserId
        {
            get
            {
                long id;
                return long.TryParse(ConfigurationManager.AppSettings["SignedInAppUserId"], out id) ? id : (long?)null;
            }
        }

        public string CurrentCompanyCode { get; private set; }

        /// <summary>The name of the company the user signed in for (the setting "SignedInCompanyName"; none when not set).</summary>
        public string CurrentCompanyName { get; private set; }

        // The companies the user belongs to: the signed-in company (none when the config names none).
        public System.Collections.Generic.List<string> CompanyList => string.IsNullOrEmpty(CurrentCompanyCode) ? new System.Collections.Generic.List<string>() : new System.Collections.Generic.List<string> { CurrentCompanyCode };

        // This user's session as a Guid (the session id).
        public Guid GuidIdentifier => Guid.Parse(sessionId);

        public string UserTimeZoneCode { get; set; }

        /// <summary>The format the user's company exports spreadsheets in (the setting "SignedInExportFormat"; xlsx when not set).</summary>
        public Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract ExportFormat
        {
            get
            {
                Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract format;
                return System.Enum.TryParse(ConfigurationManager.AppSettings["SignedInExportFormat"], out format) ? format : Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract.xlsx;
            }
        }

        /// <summary>The skin (look) the user signed in with; the signed-in user of the stand-in has none.</summary>
        public string OriginalSkinCode { get; set; }

        /// <summary>The scope of the translations the user sees; the signed-in user has none of their own (the common scope).</summary>
        public string CurrentScope { get; private set; }

        /// <summary>How the user signed in (a WS identity authentication method URI).</summary>
        public string AuthenticationMethod { get; private set; }

        /// <summary>The address the current web request came from; none outside a web request.</summary>
        public string RemoteHostAddress
        {
            get { return HttpContext.Current != null ? HttpContext.Current.Request.UserHostAddress : null; }
        }

        private string LanguageCode { get; set; }

        // The language of the signed-in user (its code); the user edit sets it when the user edits their own.
        public string CurrentLanguage
        {
            get { return LanguageCode; }
            set { LanguageCode = value; }
        }

        // The language a text of the user's gets where it names none: the user's.
        public string DefaultLanguage
        {
            get { return LanguageCode; }
            // The contract notice management in a frame sets the visitor's language from its address.
            set { LanguageCode = value; }
        }

        // The culture the user's texts are shown in (the code of the user's language, until the user edit sets another).
        public string CultureCode
        {
            get { return cultureCode ?? LanguageCode; }
            set { cultureCode = value; }
        }

        private string cultureCode;

        // The id of the access the user signed in with: the sign-in stand-in signs in by codes, with none.
        public string UserAccessId { get; private set; }

        // The same, as the contract detail modification view asks it.
        public string GetCultureCode()
        {
            return CultureCode;
        }

        // Whether the user signed in in an administrator mode: the setting "SignedInAdministratorMode" set to true.
        public bool InAnAdministratorMode
        {
            get
            {
                bool administrator;
                return bool.TryParse(ConfigurationManager.AppSettings["SignedInAdministratorMode"], out administrator) && administrator;
            }
        }

        // The administrative mode of the signed-in user: the setting "SignedInAdministrativeMode" when the user signed in in an
        // administrator mode, else none.
        public Fenlalio.CommonLibrary.Services.Contracts.Common.AdministrativeModesDataContract AdministratorMode
        {
            get
            {
                Fenlalio.CommonLibrary.Services.Contracts.Common.AdministrativeModesDataContract mode;
                return InAnAdministratorMode && Enum.TryParse(ConfigurationManager.AppSettings["SignedInAdministrativeMode"], out mode)
                    ? mode
                    : Fenlalio.CommonLibrary.Services.Contracts.Common.AdministrativeModesDataContract.None;
            }
        }

        // The items of the user's menu: none until the sign-in loads them (the sign-in stand-in loads none).
        public System.Collections.Generic.List<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuItemDataContract> MenuItems { get; set; }

        // The resources (features) active in the user's session.
        public SessionResourceProvider SessionResourceProvider { get; } = new SessionResourceProvider();

        // The user's runtime settings (a panel's open state ...); none until set.
        public System.Collections.Generic.List<UserRuntimeSettingList> UserRuntimeSetting { get; set; }

        // The user's membership of a group of companies and what he may do for it: sign-in is not rebuilt, so the signed-in user is in
        // no group.
        public bool IsGroupMember => false;

        public GroupOperationOptions? GroupOperation => null;

        public string GetUserCode()
        {
            return this.UserCode;
        }

        public string GetCompanyCode()
        {
            return this.CurrentCompanyCode;
        }

        public string GetSessionId()
        {
            return this.sessionId;
        }

        /// <summary>The front end (host and port) the current web request reached; none outside a web request.</summary>
        public string GetFrontEndAddress()
        {
            return HttpContext.Current != null ? HttpContext.Current.Request.Url.Authority : null;
        }

        public string GetLanguageCode()
        {
            return this.LanguageCode;
        }

        // The user's horizontal language (the translator's language of a business line), which the services' request information
        // carries; the sign-in stand-in names none, so it is none unless set.
        public string HorizontalLanguageCode { get; set; }

        public string GetHorizontalLanguageCode()
        {
            return this.HorizontalLanguageCode;
        }

        // The time zone the user signed in with (null when none is set).
        public string GetTimeZoneCode()
        {
            return this.UserTimeZoneCode;
        }

        // The user picks another language: the texts of the next pages are in it.
        public void SwitchLanguage(string languageCode)
        {
            if (!string.IsNullOrEmpty(languageCode))
                this.LanguageCode = languageCode;
        }

        /// <summary>The context of this user's requests, for the application the config names (when it is one of ApplicationNamesEnum).</summary>
        public RequestMessageInfo GetRequestMessageInfo()
        {
            ApplicationNamesEnum application;
            Enum.TryParse(CommonSettings.ApplicationName, out application);
            return new RequestMessageInfo
            {
                ApplicationName = application,
                AuthenticationMethod = this.AuthenticationMethod,
                CompanyCode = this.CurrentCompanyCode,
                FrontEndAddress = this.GetFrontEndAddress(),
                LanguageCode = this.LanguageCode,
                RemoteHostAddress = this.RemoteHostAddress,
                SessionId = this.sessionId,
                TimeZoneCode = this.UserTimeZoneCode,
                UserCode = this.UserCode
            };
        }
    }
}
