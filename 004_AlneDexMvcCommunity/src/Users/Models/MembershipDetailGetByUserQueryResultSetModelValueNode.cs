/*
 * Concrete value node for one by-user detail model. Both constructors are repeated because
 * constructors are not inherited, and each simply forwards.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class MembershipDetailGetByUserQueryResultSetModelValueNode : Generated.MembershipDetailGetByUserQueryResultSetModelValueNodeGenerated
    {
        public MembershipDetailGetByUserQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Forwards value unchanged to the generated constructor.
        /// </summary>
        public MembershipDetailGetByUserQueryResultSetModelValueNode(AlneDex.Mvc.Community.Users.Models.MembershipDetailGetByUserQueryResultSetModel value) : 
                base(value)
        {
        }
    }
}
