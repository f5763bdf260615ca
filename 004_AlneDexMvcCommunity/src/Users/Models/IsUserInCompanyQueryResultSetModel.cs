/*
 * Concrete IsUserInCompanyQueryResultSetModel; its IsMember node, validator and dirty tracking all
 * come from the generated base.
 */
using System;
using AlneDex.Mvc.Community.Users.Models.Generated;
namespace AlneDex.Mvc.Community.Users.Models
{
    [System.Serializable]
    public class IsUserInCompanyQueryResultSetModel :IsUserInCompanyQueryResultSetModelGenerated
    {
        public IsUserInCompanyQueryResultSetModel():base()
        {

        }
    }
}
