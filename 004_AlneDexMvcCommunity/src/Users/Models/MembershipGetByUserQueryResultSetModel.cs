/*
 * Concrete model over the generated eleven-node base; [Serializable] is repeated because it is not
 * inherited.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class MembershipGetByUserQueryResultSetModel : Generated.MembershipGetByUserQueryResultSetModelGenerated
    {
    }
}
