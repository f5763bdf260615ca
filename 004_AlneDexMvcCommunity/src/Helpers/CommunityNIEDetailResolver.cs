/*
 * Maps Community entity class names to the URL of their detail screen and passes any other class
 * name to NIEDetailResolver. GetURL switches on the full class-name string. For User and
 * UserAccess it builds a path from the Community application base path plus a fixed screen route.
 * GetURLWithParameters then adds the id and the previous URL and label.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc;

using AlneDex.ReferenceData.Mvc.Client.Requirements.Actions;

namespace AlneDex.Mvc.Community.Helpers
{
    public class CommunityNIEDetailResolver : NIEDetailResolver
    {
        public override string GetURL(System.Int64 p_id, string p_className, string p_prevURL, string p_prevLabel)
        {
            // The match is exact and case-sensitive on the full namespace-qualified name. A null
            // or unlisted name goes to the default branch and so to the base resolver.
            switch (p_className)
            {
                case "AlneDex.Entities.Community.Users.User": 
                     return this.GetCommunityAlneDex_Entities_Community_Users_UserURL(p_id, p_prevURL, p_prevLabel);
                case "AlneDex.Entities.Community.Users.UserAccess": 
                     return this.GetCommunityAlneDex_Entities_Community_Users_UserAccessURL(p_id, p_prevURL, p_prevLabel);
                   default: 
                    return base.GetURL(p_id, p_className, p_prevURL, p_prevLabel);
            }
        }

        private string GetCommunityAlneDex_Entities_Community_Users_UserURL(System.Int64 p_id, string p_prevURL, string p_prevLabel)
        {
            // User goes to the UserDisplay route, while UserAccess below goes to UserAccessDetail.
            // Both receive the same id and back-link arguments.
            return this.GetURLWithParameters(ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community)+"/Users/UserDisplay/Index", p_id, p_prevURL, p_prevLabel);
        }
 
        private string GetCommunityAlneDex_Entities_Community_Users_UserAccessURL(System.Int64 p_id, string p_prevURL, string p_prevLabel)
        {
            return this.GetURLWithParameters(ScreenResolver.GetApplicationBasePath(ApplicationNamesEnum.Community)+"/Users/UserAccessDetail/Index", p_id, p_prevURL, p_prevLabel);
        }
 
    }
}
