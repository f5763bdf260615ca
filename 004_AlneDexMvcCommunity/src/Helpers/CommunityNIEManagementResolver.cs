/*
 * Maps Community entity class names to the URL of their management screen and passes any other
 * name to NIEManagementResolver. User and UserAccess both resolve to the same UserManagement route
 * under the Community base path. For these two names p_id is ignored; only the base call receives
 * it.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.ReferenceData.Mvc.Client.Requirements.Actions;

namespace AlneDex.Mvc.Community.Helpers
{
    public class CommunityNIEManagementResolver : NIEManagementResolver
    {
        public override string GetURL(System.Nullable<System.Int64> p_id, string p_className)
        {
            switch (p_className)
            {
                case "AlneDex.Entities.Community.Users.User": 
                     return this.GetCommunityAlneDex_Entities_Community_Users_UserURL();
                case "AlneDex.Entities.Community.Users.UserAccess": 
                     return this.GetCommunityAlneDex_Entities_Community_Users_UserURL();
                   default: 
                    return base.GetURL(p_id, p_className);
            }
        }

        private string GetCommunityAlneDex_Entities_Community_Users_UserURL()
        {
            // Unlike the detail resolver, this route gets no id or back-link parameters.
            return ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community)+"/Users/UserManagement/Index";
        }
 
    }
}
