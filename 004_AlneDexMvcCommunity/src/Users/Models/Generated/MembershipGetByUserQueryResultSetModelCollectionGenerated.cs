/*
 * Abstract, memberless, serializable base binding NodeBase to the membership-by-user model, from
 * which the concrete collection class derives.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class MembershipGetByUserQueryResultSetModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Users.Models.MembershipGetByUserQueryResultSetModel>
    {
    }
}
