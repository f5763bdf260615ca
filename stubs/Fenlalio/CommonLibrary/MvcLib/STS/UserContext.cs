// Stand-in for the maker's framework: the signed-in user. Sign-in (STS) is not rebuilt: the
// user and company are the ones the web application's configuration names (appSettings
// "SignedInUserCode", "SignedInCompanyCode", "LanguageCode").
namespace Fenlalio.CommonLibrary.MvcLib.STS
{
    using System.Configuration;
    using Fenlalio.CommonLibrary.SOA;

    public class UserContext : IRequestCaller
    {
        public string UserCode { get; set; }

        public string CompanyCode { get; set; }

        public string LanguageCode { get; set; }

        public static UserContext CurrentUserContext => new UserContext
        {
            UserCode = ConfigurationManager.AppSettings["SignedInUserCode"],
            CompanyCode = ConfigurationManager.AppSettings["SignedInCompanyCode"],
            LanguageCode = ConfigurationManager.AppSettings["LanguageCode"] ?? "en"
        };

        public string GetLanguageCode() => LanguageCode;

        public RequestMessageInfo GetRequestMessageInfo()
        {
            return new RequestMessageInfo { UserCode = UserCode, CompanyCode = CompanyCode, LanguageCode = LanguageCode, CultureCode = LanguageCode };
        }
    }
}
