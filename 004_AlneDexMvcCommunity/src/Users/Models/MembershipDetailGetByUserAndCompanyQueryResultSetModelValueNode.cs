/*
 * Concrete value node wrapping one by-user-and-company detail model. C# does not inherit
 * constructors, so both are redeclared, and each only forwards to the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class MembershipDetailGetByUserAndCompanyQueryResultSetModelValueNode : Generated.MembershipDetailGetByUserAndCompanyQueryResultSetModelValueNodeGenerated
    {
        public MembershipDetailGetByUserAndCompanyQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Forwards value unchanged through the generated constructor.
        /// </summary>
        public MembershipDetailGetByUserAndCompanyQueryResultSetModelValueNode(AlneDex.Mvc.Community.Users.Models.MembershipDetailGetByUserAndCompanyQueryResultSetModel value) : 
                base(value)
        {
        }
    }
}
