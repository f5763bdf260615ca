/*
 * Concrete value node for IsUserInCompanyQueryResultSetModel. The parameterless constructor uses
 * the base default, and the other forwards the given model to the generated base.
 */
using System;
using AlneDex.Mvc.Community.Users.Models.Generated;
namespace AlneDex.Mvc.Community.Users.Models
{
    [System.Serializable]
    public class IsUserInCompanyQueryResultSetModelValueNode : IsUserInCompanyQueryResultSetModelValueNodeGenerated
    {
        public IsUserInCompanyQueryResultSetModelValueNode():base()
        {}

        public IsUserInCompanyQueryResultSetModelValueNode(IsUserInCompanyQueryResultSetModel value):base(value)
        {}


    }
}
