/*
 * A concrete value node wrapping one UserAccessDetailModel. Both constructors only forward to the
 * generated base, and the second passes the given model through unchanged.
 */
using System;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class UserAccessDetailModelValueNode : UserAccessDetailModelValueNodeGenerated
    {
        public UserAccessDetailModelValueNode()
        {
        }
        public UserAccessDetailModelValueNode(UserAccessDetailModel value)
            : base(value)
        {

        }
    }

}
