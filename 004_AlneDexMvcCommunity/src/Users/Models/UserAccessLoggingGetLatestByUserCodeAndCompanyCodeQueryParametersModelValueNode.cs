/*
 * Declares the concrete value node for the query-parameters model with two constructors: the empty
 * one implicitly calls the generated base's parameterless constructor, and the other passes the
 * given model straight to the base.
 */
using System;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelValueNode : UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelValueNodeGenerated
    {
        public UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelValueNode()
        {
        }

        public UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModelValueNode(UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersModel value) : base(value)
        {
        }
    }
}
