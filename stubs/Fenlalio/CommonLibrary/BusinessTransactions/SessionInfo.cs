// Stand-in for the maker's framework: the user and company a business transaction runs for.
namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    public class SessionInfo
    {
        /// <summary>The system user and company (the SystemUserCode and SystemCompanyCode settings).</summary>
        public static SessionInfo DefaultInstance
        {
            get { return new SessionInfo { ResponsibleUser = Common.CommonSettings.SystemUserCode, LoggedCompanyCode = Common.CommonSettings.SystemCompanyCode }; }
        }

        public SessionInfo()
        {
        }

        /// <summary>The user and company a service request names.</summary>
        public SessionInfo(SOA.RequestMessageInfo info)
        {
            ResponsibleUser = info.UserCode;
            LoggedCompanyCode = info.CompanyCode;
            LanguageCode = info.LanguageCode;
        }

        public string ResponsibleUser { get; set; }

        public string LoggedCompanyCode { get; set; }

        /// <summary>The language of the request.</summary>
        public string LanguageCode { get; set; }
    }
}
