// Stand-in for the product's own code: the sign-in service's helpers that the login calls. Sign-in is not rebuilt: the user
// accounts a sign-in finds are those the Community users service answers for the name (the service host's stand-in answers).
namespace AlneDex.STS.Security
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Diagnostics;
    using System.Linq;
    using System.Web;
    using AlneDex.Services.Community.Contracts.Users;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.SOA;

    public static class AlneDexUtils
    {
        // The caller the sign-in service's requests go as (the signed-in context of the application).
        public static IRequestCaller STSRequestMessageInfo()
        {
            return UserContext.CurrentUserContext;
        }

        // Records a failed sign-in (to the trace: no log store ships with the program).
        public static void LogUserFailedLogin(HttpSessionStateBase session, HttpRequestBase request, string userName, string portalCode, string hostAddress)
        {
            Trace.TraceWarning("Failed sign-in of '{0}' on portal '{1}' from {2}.", userName, portalCode, hostAddress);
        }

        // The accounts of the name that signed in, by user code: those whose access the users service answers for it.
        public static Dictionary<string, UserInfo> BuildSessionInfo(HttpSessionStateBase session, HttpRequestBase request, string userName, string portalCode, bool isManualLogin)
        {
            var users = new Dictionary<string, UserInfo>();
            GetUserAccessByUserNameResponseMessage response;
            using (UsersServiceClient client = new UsersServiceClient())
            {
                response = client.GetUserAccessByUserName(new GetUserAccessByUserNameRequestMessage(STSRequestMessageInfo()) { UserName = userName });
            }
            if (response != null && response.QueryResult != null)
            {
                foreach (UserAccessDataContract access in response.QueryResult.Where(a => string.Equals(a.UserName, userName, StringComparison.OrdinalIgnoreCase)))
                {
                    string code = access.Code ?? access.UserId.ToString();
                    if (!users.ContainsKey(code))
                        users.Add(code, new UserInfo { Name = access.UserName, Code = code, UserId = access.UserId });
                }
            }
            return users;
        }

        // Whether the user must be told to change the password (1 when so). The password's age is kept by the Community users
        // service, whose stand-in keeps none: no alert (0).
        public static int DisplayPasswordAlert(HttpSessionStateBase session, HttpRequestBase request, long userAccessId)
        {
            return 0;
        }

        // The user's number in the company's register (none is kept here).
        public static string GetCATNumber(string userCode, string companyCode)
        {
            return null;
        }

        // The portal of a marketplace configuration: the application's PortalCode setting.
        public static string GetPortalCode(string marketplaceConfigurationCode)
        {
            return ConfigurationManager.AppSettings["PortalCode"];
        }
    }
}
