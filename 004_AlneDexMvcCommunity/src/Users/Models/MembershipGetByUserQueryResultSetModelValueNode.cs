/*
 * Concrete value node for one membership-by-user model. Constructors are not inherited, so both
 * are redeclared, and each only forwards to the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class MembershipGetByUserQueryResultSetModelValueNode : Generated.MembershipGetByUserQueryResultSetModelValueNodeGenerated
    {
        public MembershipGetByUserQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Passes value unchanged to the generated constructor.
        /// </summary>
        public MembershipGetByUserQueryResultSetModelValueNode(AlneDex.Mvc.Community.Users.Models.MembershipGetByUserQueryResultSetModel value) : 
                base(value)
        {
        }
    }
}
